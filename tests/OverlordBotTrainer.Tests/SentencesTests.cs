/*
 * Draws 300 sentences and parses each one back into three comma-separated parts. The middle part
 * must be a callsign that reads back to the same words, and the last part must match one of the
 * five kinds. The test passes only if all five kinds are seen.
 */
using System.Collections.Generic;
using System.Linq;
using OverlordBotTrainer;
using Xunit;

namespace OverlordBotTrainer.Tests
{
    public class SentencesTests
    {
        [Fact]
        public void MakesAllFiveKindsWithReadableCallsignsAndTheirAirfields()
        {
            var kinds = new HashSet<string>();
            // With five kinds, each drawn one time in five, the chance that a kind never appears
            // in 300 draws is about 5 × 0.8^300, which is under 1e-28.
            for (var i = 0; i < 300; i++)
            {
                var (airfields, text) = Sentences.MakeSentence();
                var parts = text.Split(", ");
                Assert.Equal(3, parts.Length);
                // The test expects FromStr to read the spaced spoken form and give back the
                // hyphenated words.
                Assert.Equal(parts[1], Callsign.FromStr(parts[1].Replace('-', ' ')).AsWords);
                var call = parts[2];
                if (airfields != null)
                {
                    Assert.Same(Data.Airfields, airfields);
                    // An airfield name may hold spaces, so the last word is taken as the airfield
                    // callsign and the rest is joined back into the name.
                    var words = parts[0].Split(' ');
                    Assert.Contains(string.Join(" ", words.Take(words.Length - 1)), Data.Airfields.Keys);
                    Assert.Contains(words.Last(), Data.AirfieldCallsigns);
                    Assert.Contains(call, Data.AirfieldCalls);
                    kinds.Add("airfield");
                    continue;
                }
                Assert.Contains(parts[0], Data.HighCommandCallsigns);
                if (Data.RadioCheckCalls.Contains(call)) kinds.Add("radio check");
                else if (Data.FighterMissionCalls.Contains(call)) kinds.Add("mission");
                else if (call.StartsWith("over ") && Data.Landmarks.Contains(call.Substring(5))) kinds.Add("landmark");
                else
                {
                    // " at grid " is nine characters long, so the grid reference starts at at + 9.
                    var at = call.IndexOf(" at grid ");
                    Assert.Contains(call.Substring(0, at), Data.Objectives);
                    Assert.NotEmpty(call.Substring(at + 9));
                    kinds.Add("objective");
                }
            }
            Assert.Equal(5, kinds.Count);
        }
    }
}
