// Stand-in for java.math.BigDecimal (Java class library, as IKVM maps it): an exact decimal number, as in Java an
// unscaled integer (System.Numerics.BigInteger) and a scale, so the value is unscaled * 10^-scale; "1.50" has scale
// 2 and differs from "1.5" in equals. Text is read and written in Java's forms.
using BigInt = global::System.Numerics.BigInteger;

namespace java.math
{
    [global::System.Serializable]
    public partial class BigDecimal : global::java.lang.Number
    {
        private readonly BigInt intVal;

        private readonly int _scale;

        /// <summary>
        /// Java's BigDecimal(String): an optional sign, digits with an optional decimal point (at least one digit), and
        /// an optional exponent ('e' or 'E', optional sign, digits); no spaces. The scale is the number of fraction
        /// digits less the exponent ("1.23E+3" has unscaled 123 and scale -1). Anything else throws
        /// NumberFormatException.
        /// </summary>
        public BigDecimal(string val)
        {
            if (val == null)
            {
                throw new global::java.lang.NullPointerException();
            }
            int i = 0;
            int length = val.Length;
            bool negative = false;
            if (i < length && (val[i] == '-' || val[i] == '+'))
            {
                negative = val[i] == '-';
                i++;
            }
            global::System.Text.StringBuilder digits = new global::System.Text.StringBuilder(length);
            long fractionDigits = 0;
            bool point = false;
            for (; i < length; i++)
            {
                char c = val[i];
                if (c >= '0' && c <= '9')
                {
                    digits.Append(c);
                    if (point)
                    {
                        fractionDigits++;
                    }
                }
                else if (c == '.' && !point)
                {
                    point = true;
                }
                else
                {
                    break;
                }
            }
            if (digits.Length == 0)
            {
                throw formatError(val);
            }
            long exponent = 0;
            if (i < length)
            {
                if (val[i] != 'e' && val[i] != 'E' || ++i >= length)
                {
                    throw formatError(val);
                }
                bool negativeExponent = false;
                if (val[i] == '-' || val[i] == '+')
                {
                    negativeExponent = val[i] == '-';
                    i++;
                }
                if (i >= length)
                {
                    throw formatError(val);
                }
                for (; i < length; i++)
                {
                    char c = val[i];
                    if (c < '0' || c > '9')
                    {
                        throw formatError(val);
                    }
                    exponent = exponent * 10 + (c - '0');
                    if (exponent > int.MaxValue + 1L)
                    {
                        throw new global::java.lang.NumberFormatException("Exponent overflow.");
                    }
                }
                if (negativeExponent)
                {
                    exponent = -exponent;
                }
            }
            long scale = fractionDigits - exponent;
            if (scale > int.MaxValue || scale < int.MinValue)
            {
                throw new global::java.lang.NumberFormatException("Scale out of range.");
            }
            BigInt unscaled = BigInt.Parse(digits.ToString(), global::System.Globalization.CultureInfo.InvariantCulture);
            intVal = negative ? -unscaled : unscaled;
            _scale = (int)scale;
        }

        /// <summary>The value unscaledVal * 10^-scale.</summary>
        internal BigDecimal(BigInt unscaledVal, int scale)
        {
            intVal = unscaledVal;
            _scale = scale;
        }

        private static global::java.lang.NumberFormatException formatError(string val)
        {
            return new global::java.lang.NumberFormatException("Character array is not a valid decimal number: \"" + val + "\"");
        }

        /// <summary>-1, 0 or 1 as the value is negative, zero or positive.</summary>
        public virtual int signum()
        {
            return intVal.Sign;
        }

        public virtual int scale()
        {
            return _scale;
        }

        /// <summary>
        /// Java's canonical text: plain digits when the scale is not negative and the adjusted exponent (the power of
        /// ten of the first digit) is at least -6 ("123.45", "0.000001"); otherwise one digit, the rest after a point,
        /// and the exponent ("1.23E+5", "1E-7").
        /// </summary>
        public override string toString()
        {
            string coefficient = BigInt.Abs(intVal).ToString(global::System.Globalization.CultureInfo.InvariantCulture);
            global::System.Text.StringBuilder text = new global::System.Text.StringBuilder();
            if (intVal.Sign < 0)
            {
                text.Append('-');
            }
            long adjusted = -(long)_scale + (coefficient.Length - 1);
            if (_scale >= 0 && adjusted >= -6)
            {
                if (_scale == 0)
                {
                    text.Append(coefficient);
                }
                else if (coefficient.Length > _scale)
                {
                    text.Append(coefficient, 0, coefficient.Length - _scale).Append('.').Append(coefficient, coefficient.Length - _scale, _scale);
                }
                else
                {
                    text.Append("0.").Append('0', _scale - coefficient.Length).Append(coefficient);
                }
            }
            else
            {
                text.Append(coefficient[0]);
                if (coefficient.Length > 1)
                {
                    text.Append('.').Append(coefficient, 1, coefficient.Length - 1);
                }
                if (adjusted != 0)
                {
                    text.Append('E');
                    if (adjusted > 0)
                    {
                        text.Append('+');
                    }
                    text.Append(adjusted.ToString(global::System.Globalization.CultureInfo.InvariantCulture));
                }
            }
            return text.ToString();
        }

        /// <summary>The integer part (the fraction cut off toward zero).</summary>
        private BigInt integerPart()
        {
            if (_scale <= 0)
            {
                return intVal * BigInt.Pow(10, -_scale);
            }
            return BigInt.Divide(intVal, BigInt.Pow(10, _scale));
        }

        /// <summary>As Java: the integer part's low 32 bits.</summary>
        public override int intValue()
        {
            return (int)longValue();
        }

        /// <summary>As Java: the integer part's low 64 bits.</summary>
        public override long longValue()
        {
            return (long)(ulong)(integerPart() & ulong.MaxValue);
        }

        public override float floatValue()
        {
            return (float)doubleValue();
        }

        public override double doubleValue()
        {
            return global::java.lang.Double.parseDouble(toString());
        }

        /// <summary>Equal only with the same value and the same scale, as in Java.</summary>
        public override bool equals(object x)
        {
            BigDecimal other = x as BigDecimal;
            return other != null && other._scale == _scale && other.intVal == intVal;
        }

        public override int hashCode()
        {
            return 31 * intVal.GetHashCode() + _scale;
        }

        public const int ROUND_UP = 0;

        public const int ROUND_DOWN = 1;

        public const int ROUND_CEILING = 2;

        public const int ROUND_FLOOR = 3;

        public const int ROUND_HALF_UP = 4;

        public const int ROUND_HALF_DOWN = 5;

        public const int ROUND_HALF_EVEN = 6;

        public const int ROUND_UNNECESSARY = 7;

        /// <summary>
        /// The value with the scale given: a larger scale adds zeros; a smaller one drops digits, rounded as the mode
        /// says (ROUND_UP away from zero, ROUND_DOWN toward it, CEILING and FLOOR toward the infinities, the HALF modes
        /// to the nearer neighbour with a tie going up, down or to the even one). ROUND_UNNECESSARY with digits to drop
        /// throws ArithmeticException; an unknown mode IllegalArgumentException.
        /// </summary>
        public virtual BigDecimal setScale(int newScale, int roundingMode)
        {
            if (roundingMode < ROUND_UP || roundingMode > ROUND_UNNECESSARY)
            {
                throw new global::java.lang.IllegalArgumentException("Invalid rounding mode");
            }
            if (newScale >= _scale)
            {
                return new BigDecimal(intVal * global::System.Numerics.BigInteger.Pow(10, newScale - _scale), newScale);
            }
            global::System.Numerics.BigInteger divisor = global::System.Numerics.BigInteger.Pow(10, _scale - newScale);
            global::System.Numerics.BigInteger remainder;
            global::System.Numerics.BigInteger quotient = global::System.Numerics.BigInteger.DivRem(intVal, divisor, out remainder);
            if (remainder.IsZero)
            {
                return new BigDecimal(quotient, newScale);
            }
            int sign = intVal.Sign;
            int half = (global::System.Numerics.BigInteger.Abs(remainder) * 2).CompareTo(divisor);
            bool away;
            switch (roundingMode)
            {
                case ROUND_UP:
                    away = true;
                    break;
                case ROUND_DOWN:
                    away = false;
                    break;
                case ROUND_CEILING:
                    away = sign > 0;
                    break;
                case ROUND_FLOOR:
                    away = sign < 0;
                    break;
                case ROUND_HALF_UP:
                    away = half >= 0;
                    break;
                case ROUND_HALF_DOWN:
                    away = half > 0;
                    break;
                case ROUND_HALF_EVEN:
                    away = half > 0 || half == 0 && !quotient.IsEven;
                    break;
                default:
                    throw new global::java.lang.ArithmeticException("Rounding necessary");
            }
            return new BigDecimal(away ? quotient + sign : quotient, newScale);
        }
    }
}
