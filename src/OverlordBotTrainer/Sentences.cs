/*
 * Makes practice sentences from the lists in Data: an airfield call, a radio check, a mission call,
 * a landmark report or an objective at a grid reference, chosen at random, each naming a random
 * callsign. Each sentence comes with the airfields to hand to its RecordingControl, which are
 * Data.Airfields for an airfield call and null for the rest.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace OverlordBotTrainer
{
    public static class Sentences
    {
        private static readonly Random _random = new Random();

        public static (Dictionary<string, List<string>> Airfields, string Text) MakeSentence()
        {
            var callsign = Callsign.ChooseRandomCallsign().AsWords;
            var command = Pick(Data.HighCommandCallsigns);
            switch (_random.Next(5))
            {
                case 0:
                    var airfield = Pick(Data.Airfields.Keys.ToList());
                    return (Data.Airfields, $"{airfield} {Pick(Data.AirfieldCallsigns)}, {callsign}, {Pick(Data.AirfieldCalls)}");
                case 1: return (null, $"{command}, {callsign}, {Pick(Data.RadioCheckCalls)}");
                case 2: return (null, $"{command}, {callsign}, {Pick(Data.FighterMissionCalls)}");
                case 3: return (null, $"{command}, {callsign}, over {Pick(Data.Landmarks)}");
                default: return (null, $"{command}, {callsign}, {Pick(Data.Objectives)} at grid {Grid.RandomGridAsWordsOrDigits()}");
            }
        }

        private static string Pick(List<string> list)
        {
            return list[_random.Next(list.Count)];
        }
    }
}
