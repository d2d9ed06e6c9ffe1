/*
 * Represents a radio callsign as a name plus a wing position, where -1 means no position, 0 means
 * lead and 1 to 5 a numbered wingman. ChooseRandomCallsign builds practice callsigns from the
 * fixed name list. AsWords renders a callsign for speech and ToString renders it with digits.
 * FromStr reads a spoken form back and accepts common sound-alikes of the position words. Equality
 * and hashing use both the name and the position.
 */
using System;
using System.Collections.Generic;

namespace OverlordBotTrainer
{
    public class Callsign
    {
        /// <summary>
        /// Lowercase names from which ChooseRandomCallsign picks one at random.
        /// </summary>
        public static readonly string[] VALID_CALLSIGNS = {
            "anvil",
            "banshee",
            "cowboy",
            "dropkick",
            "eagle",
            "falcon",
            "grizzly",
            "hellcat",
            "iceman",
            "jackal",
            "knighthawk",
            "lonestar",
            "maniac",
            "neptune",
            "outlaw",
            "panther",
            "quicksand",
            "raven",
            "scorpion",
            "tomahawk",
            "uncle",
            "voodoo",
            "wizard",
            "yamaha",
            "zombie"
        };

        private readonly string _callSign;
        private readonly int _number;

        public Callsign(string callSign, int number)
        {
            _callSign = callSign;
            _number = number;
        }

        public Callsign(string callSign) : this(callSign, -1)
        {
        }

        private static readonly int MAX_NUMBER = 5;
        private static readonly Random _random = new Random();
        /// <summary>
        /// Empty name with no position, so both AsWords and ToString give an empty string.
        /// </summary>
        public static Callsign NONE = new Callsign(String.Empty);

        /// <summary>
        /// The position is spoken as a word, so position 2 gives "raven-two" and 0 gives
        /// "raven-lead", while ToString gives "raven-2" and "raven-lead".
        /// </summary>
        public string AsWords => _number < 0 ? _callSign : $"{_callSign}-{NumberToWord()}";

        private string NumberToWord()
        {
            switch (_number)
            {
                case 0: return "lead";
                case 1: return "one";
                case 2: return "two";
                case 3: return "three";
                case 4: return "four";
                case 5: return "five";
                default: return String.Empty;
            }
        }

        /// <summary>
        /// Splits the trimmed text on single spaces. The first part is the name and the second, if
        /// any, is the position, so "raven too" gives raven with position 2. Words after the second
        /// are ignored and matching is case-sensitive. A doubled space makes the second part empty,
        /// which yields -1.
        /// </summary>
        public static Callsign FromStr(String s)
        {
            var parts = s.Trim().Split(' ');
            var cs = parts[0];
            var num = parts.Length > 1 ? WordToWingPosition(parts[1]) : -1;
            return new Callsign(cs, num);
        }

        /// <summary>
        /// Maps position words and their sound-alikes to 0 to 5; any other word gives -1, the same
        /// as having no position.
        /// </summary>
        private static int WordToWingPosition(string word)
        {
            switch (word)
            {
                case "lead":
                case "leader":
                    return 0;
                case "one":
                case "won":
                    return 1;
                case "two":
                case "to":
                case "too":
                    return 2;
                case "three":
                    return 3;
                case "four":
                case "for":
                case "fore":
                    return 4;
                case "five":
                case "fife":
                    return 5;
                default:
                    return -1;
            }
        }

        public override bool Equals(object obj)
        {
            return obj is Callsign callsign &&
                   _callSign == callsign._callSign &&
                   _number == callsign._number;
        }

        public static Callsign ChooseRandomCallsign()
        {
            var cs = VALID_CALLSIGNS[_random.Next(VALID_CALLSIGNS.Length)];
            // The upper bound of Next is exclusive, so positions 0 to 5 are drawn, with 0 being
            // lead.
            var n = _random.Next(0, MAX_NUMBER + 1);
            return new Callsign(cs, n);
        }

        public override int GetHashCode()
        {
            var hashCode = -536519022;
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(_callSign);
            hashCode = hashCode * -1521134295 + _number.GetHashCode();
            return hashCode;
        }

        public override string ToString()
        {
            if (_number < 0) return _callSign ?? "";
            else if (_number == 0) return _callSign + "-lead";
            else return $"{_callSign}-{_number}";
        }
    }
}
