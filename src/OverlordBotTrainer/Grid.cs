/*
 * Represents a map grid reference as one integer that packs two numbers as 100 times the first
 * plus the second, so the pair 12 and 7 is stored as 1207. It turns the reference into speech in
 * two styles: AsWords says each half as a two-digit number, and AsDigitWords says four single
 * digits. RandomGridAsWordsOrDigits makes practice references, and FromStr and ToString round-trip
 * the packed integer. Equality and hashing use only that integer.
 */
using System;
using System.Text;

namespace OverlordBotTrainer
{
    public class Grid
    {
        /// <summary>
        /// Grid 0, whose two halves are both 0.
        /// </summary>
        public static readonly Grid UNKNOWN = new Grid(0);
        private static readonly Random random = new Random();
        private readonly int grid;

        public static String RandomGridAsWordsOrDigits()
        {
            // Next excludes its upper bound, so each half lies between 1 and 39, inside the 0 to
            // 59 range that TwoDigitsToWords accepts.
            int a = random.Next(1, 40);
            int b = random.Next(1, 40);
            var g = new Grid(a, b);
            // NextDouble lies in [0, 1), so about four results in ten use digit words. For 12 and
            // 7 that gives "one two zero seven"; otherwise it gives "twelve oh seven".
            if (random.NextDouble() > .6) return g.AsDigitWords();
            else return g.AsWords();
        }

        public Grid(int grid)
        {
            this.grid = grid;
        }

        public Grid(int a, int b)
        {
            this.grid = 100 * a + b;
        }

        /// <summary>
        /// Takes the packed form as ToString writes it, so "1207" gives halves 12 and 7, and no
        /// range is checked. Text that is not an integer throws, with the text included in the
        /// message.
        /// </summary>
        public static Grid FromStr(string v)
        {
            var ok = Int32.TryParse(v.Trim(), out int n);
            if (!ok)
                throw new Exception("Could not parse '" + v + "' as grid");
            return new Grid(n);
        }

        public String AsWords()
        {
            var a = grid / 100;
            var b = grid % 100;
            // For example, 1207 gives "twelve" and "oh seven", joined as "twelve oh seven", and
            // 2030 gives "twenty thirty".
            return $"{TwoDigitsToWords(a)} {TwoDigitsToWords(b)}";
        }

        internal int First => grid / 100;

        internal int Second => grid % 100;

        public String AsDigitWords()
        {
            // D4 pads to at least four digits, so 105 becomes "0105" and is spoken "zero one zero
            // five"; a first half below 10 thus keeps its leading zero.
            var digits = grid.ToString("D4");
            return AsEnglishWords(digits);
        }

        /// <summary>
        /// Values 0 to 9 get a leading "oh", so 7 gives "oh seven" and 0 gives "oh oh". Values 10
        /// to 19 come from DigitToWord. Values 20 to 59 give the tens word plus the ones digit,
        /// with the ones left out when it is 0, so 40 gives "forty". Values of 60 and above throw.
        /// </summary>
        internal static string TwoDigitsToWords(int digits)
        {
            if (digits < 10)
                return "oh " + DigitToWord(digits);
            else if (digits < 20)
                return DigitToWord(digits);
            else
            {
                var tens = digits / 10;
                var ones = digits % 10;
                var sb = new StringBuilder();
                switch (tens)
                {
                    case 2: sb.Append("twenty "); break;
                    case 3: sb.Append("thirty "); break;
                    case 4: sb.Append("forty "); break;
                    case 5: sb.Append("fifty "); break;
                    default:
                        throw new Exception("Could not convert digits to words: " + digits);
                }
                if (ones > 0)
                    sb.Append(DigitToWord(ones));
                // Trim drops the trailing space the tens word leaves when no ones digit follows.
                return sb.ToString().Trim();
            }
        }

        /// <summary>
        /// Zero is "oh" here, while AsEnglishWords says "zero". Values outside 0 to 19 give an
        /// empty string.
        /// </summary>
        internal static string DigitToWord(int digit)
        {
            switch (digit)
            {
                case 0: return "oh";
                case 1: return "one";
                case 2: return "two";
                case 3: return "three";
                case 4: return "four";
                case 5: return "five";
                case 6: return "six";
                case 7: return "seven";
                case 8: return "eight";
                case 9: return "nine";
                case 10: return "ten";
                case 11: return "eleven";
                case 12: return "twelve";
                case 13: return "thirteen";
                case 14: return "fourteen";
                case 15: return "fifteen";
                case 16: return "sixteen";
                case 17: return "seventeen";
                case 18: return "eighteen";
                case 19: return "nineteen";

                default: return String.Empty;
            }
        }

        /// <summary>
        /// Speaks each character as a digit word and skips any character other than 0 to 9; Trim
        /// removes the final space.
        /// </summary>
        private string AsEnglishWords(string withZeros)
        {
            var sb = new StringBuilder();
            foreach (var c in withZeros)
            {
                switch (c)
                {
                    case '0': sb.Append("zero "); break;
                    case '1': sb.Append("one "); break;
                    case '2': sb.Append("two "); break;
                    case '3': sb.Append("three "); break;
                    case '4': sb.Append("four "); break;
                    case '5': sb.Append("five "); break;
                    case '6': sb.Append("six "); break;
                    case '7': sb.Append("seven "); break;
                    case '8': sb.Append("eight "); break;
                    case '9': sb.Append("nine "); break;
                }
            }
            return sb.ToString().Trim();
        }

        private string AsGermanWords(string withZeros)
        {
            var sb = new StringBuilder();
            foreach (var c in withZeros)
            {
                switch (c)
                {
                    case '0': sb.Append("null "); break;
                    case '1': sb.Append("eins "); break;
                    case '2': sb.Append("zwei "); break;
                    case '3': sb.Append("drei "); break;
                    case '4': sb.Append("vier "); break;
                    case '5': sb.Append("fünf "); break;
                    case '6': sb.Append("sechs "); break;
                    case '7': sb.Append("sieben "); break;
                    case '8': sb.Append("acht "); break;
                    case '9': sb.Append("neun "); break;
                }
            }
            return sb.ToString().Trim();
        }

        public static Grid FromInt(int grid)
        {
            return new Grid(grid);
        }

        public override bool Equals(object obj)
        {
            return obj is Grid grid &&
                   this.grid == grid.grid;
        }

        public override int GetHashCode()
        {
            return 1067083321 + grid.GetHashCode();
        }

        public override string ToString()
        {
            return grid.ToString();
        }
    }
}
