// Part of the stand-in for java.lang: the text forms of Java's float and double (Double.parseDouble/toString,
// Float.parseFloat/toString), shared by Double, Float and String.valueOf.
using global::System.Globalization;
using global::System.Text.RegularExpressions;

namespace java.lang
{
    internal static class FloatingText
    {
        // Java's decimal grammar: sign, "NaN", "Infinity", or digits with an optional point and exponent, and an
        // optional type suffix. (Java's hexadecimal floating-point literals are not read.)
        private static readonly Regex Decimal = new Regex(@"^[+-]?(NaN|Infinity|(([0-9]+\.?[0-9]*|\.[0-9]+)([eE][+-]?[0-9]+)?)[fFdD]?)$", RegexOptions.CultureInvariant);

        /// <summary>The text without its Java whitespace and type suffix, ready for .NET; NumberFormatException if it is no number.</summary>
        internal static string prepare(string s)
        {
            if (s == null)
            {
                throw new NullPointerException();
            }
            string text = String.instancehelper_trim(s);
            if (!Decimal.IsMatch(text))
            {
                throw new NumberFormatException(text.Length == 0 ? "empty String" : "For input string: \"" + s + "\"");
            }
            char last = text[text.Length - 1];
            if (last == 'f' || last == 'F' || last == 'd' || last == 'D')
            {
                text = text.Substring(0, text.Length - 1);
            }
            return text;
        }

        internal static double parseDouble(string s)
        {
            string text = prepare(s);
            if (text.EndsWith("NaN", global::System.StringComparison.Ordinal))
            {
                return double.NaN;
            }
            if (text.EndsWith("Infinity", global::System.StringComparison.Ordinal))
            {
                return text[0] == '-' ? double.NegativeInfinity : double.PositiveInfinity;
            }
            double value;
            if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            {
                // .NET Framework reports overflow as a failure; Java gives infinity.
                value = text[0] == '-' ? double.NegativeInfinity : double.PositiveInfinity;
            }
            return value;
        }

        internal static float parseFloat(string s)
        {
            string text = prepare(s);
            if (text.EndsWith("NaN", global::System.StringComparison.Ordinal))
            {
                return float.NaN;
            }
            if (text.EndsWith("Infinity", global::System.StringComparison.Ordinal))
            {
                return text[0] == '-' ? float.NegativeInfinity : float.PositiveInfinity;
            }
            float value;
            if (!float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            {
                value = text[0] == '-' ? float.NegativeInfinity : float.PositiveInfinity;
            }
            return value;
        }

        /// <summary>
        /// Java's Double.toString/Float.toString from the shortest round-trip digits: plain notation with at least one
        /// fraction digit for 10^-3 &lt;= |v| &lt; 10^7 ("100.0", "0.001"), otherwise "d.dddE[-]n" ("1.0E7", "1.5E-4").
        /// </summary>
        internal static string toString(double value, string roundTrip)
        {
            if (double.IsNaN(value))
            {
                return "NaN";
            }
            if (double.IsInfinity(value))
            {
                return value > 0 ? "Infinity" : "-Infinity";
            }
            if (value == 0)
            {
                return 1 / value < 0 ? "-0.0" : "0.0";
            }

            // The digits and the exponent e such that |value| = 0.d1d2d3... * 10^e.
            string text = roundTrip.TrimStart('-');
            int exponent = 0;
            int e = text.IndexOfAny(new[] { 'E', 'e' });
            if (e >= 0)
            {
                exponent = int.Parse(text.Substring(e + 1), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture);
                text = text.Substring(0, e);
            }
            int point = text.IndexOf('.');
            string digits = point >= 0 ? text.Remove(point, 1) : text;
            int integerDigits = point >= 0 ? point : text.Length;
            int leadingZeros = 0;
            while (leadingZeros < digits.Length - 1 && digits[leadingZeros] == '0')
            {
                leadingZeros++;
            }
            digits = digits.Substring(leadingZeros).TrimEnd('0');
            if (digits.Length == 0)
            {
                digits = "0";
            }
            exponent += integerDigits - leadingZeros;

            global::System.Text.StringBuilder result = new global::System.Text.StringBuilder();
            if (value < 0)
            {
                result.Append('-');
            }
            double magnitude = global::System.Math.Abs(value);
            if (magnitude >= 1e-3 && magnitude < 1e7)
            {
                if (exponent <= 0)
                {
                    result.Append("0.").Append('0', -exponent).Append(digits);
                }
                else if (exponent >= digits.Length)
                {
                    result.Append(digits).Append('0', exponent - digits.Length).Append(".0");
                }
                else
                {
                    result.Append(digits, 0, exponent).Append('.').Append(digits, exponent, digits.Length - exponent);
                }
            }
            else
            {
                result.Append(digits[0]).Append('.');
                result.Append(digits.Length > 1 ? digits.Substring(1) : "0");
                result.Append('E').Append((exponent - 1).ToString(CultureInfo.InvariantCulture));
            }
            return result.ToString();
        }
    }
}
