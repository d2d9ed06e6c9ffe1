/*
 * Fixes the expected outputs of Callsign, Grid and Data. These are the word and digit forms,
 * parsing from text, the range limit on two-digit numbers, and the order of the combined mission
 * calls.
 */
using OverlordBotTrainer;
using Xunit;

namespace OverlordBotTrainer.Tests
{
    public class CallsignTests
    {
        [Fact]
        public void RendersLeadAndWingmanInWordsAndDigits()
        {
            // Number 0 is shown as "lead", and a callsign made without a number has no suffix.
            Assert.Equal("raven-lead", new Callsign("raven", 0).AsWords);
            Assert.Equal("raven-two", new Callsign("raven", 2).AsWords);
            Assert.Equal("raven-lead", new Callsign("raven", 0).ToString());
            Assert.Equal("raven-2", new Callsign("raven", 2).ToString());
            Assert.Equal("raven", new Callsign("raven").AsWords);
        }

        [Fact]
        public void FromStrReadsSpokenFormsAndSoundAlikes()
        {
            // Padding spaces and the sound-alike "too" must parse to the same value as the exact
            // words.
            Assert.Equal(new Callsign("raven", 4), Callsign.FromStr(" raven four "));
            Assert.Equal(new Callsign("raven", 2), Callsign.FromStr("raven too"));
            Assert.Equal(new Callsign("raven"), Callsign.FromStr("raven"));
        }
    }

    public class GridTests
    {
        [Fact]
        public void SpeaksHalvesOrDigits()
        {
            // Each half is spoken as a two-digit number, so 7 becomes "oh seven". The digit form
            // pads each half, so 1 and 5 become "zero one zero five".
            Assert.Equal("twelve oh seven", new Grid(12, 7).AsWords());
            Assert.Equal("twenty thirty", new Grid(20, 30).AsWords());
            Assert.Equal("zero one zero five", new Grid(1, 5).AsDigitWords());
        }

        [Fact]
        public void FromStrRoundTripsAndRejectsText()
        {
            var grid = new Grid(12, 7);
            Assert.Equal(grid, Grid.FromStr(grid.ToString()));
            // In xUnit, Assert.Throws requires exactly System.Exception, not a subclass of it.
            var e = Assert.Throws<System.Exception>(() => Grid.FromStr("twelve"));
            Assert.Contains("twelve", e.Message);
        }

        [Fact]
        public void TwoDigitsToWordsRefusesSixty()
        {
            // 59 is the largest value accepted, and 60 must throw.
            Assert.Equal("fifty nine", Grid.TwoDigitsToWords(59));
            Assert.Throws<System.Exception>(() => Grid.TwoDigitsToWords(60));
        }
    }

    public class DataTests
    {
        [Fact]
        public void LoadsAndCombinesMissionCallsInOrder()
        {
            Assert.Equal("bee seventy eight", Data.Abbreviations["B-78"]);
            // FighterMissionCalls must start with the four request calls and then the four
            // heading-home calls, in that order.
            Assert.Equal(Data.RequestMissionCalls, Data.FighterMissionCalls.GetRange(0, 4));
            Assert.Equal(Data.HeadingHomeCalls, Data.FighterMissionCalls.GetRange(4, 4));
        }
    }
}
