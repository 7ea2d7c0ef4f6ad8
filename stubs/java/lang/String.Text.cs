// Part of the stand-in for java.lang.String (Java class library, as IKVM maps it): prefix tests, case and regular
// expressions. A null string throws NullPointerException, as calling the method on null does in Java.
namespace java.lang
{
    public sealed partial class String
    {
        /// <summary>Java's startsWith: whether the string begins with prefix, char for char.</summary>
        public static bool instancehelper_startsWith(string _this, string prefix)
        {
            if (_this == null || prefix == null)
            {
                throw new NullPointerException();
            }
            return _this.StartsWith(prefix, global::System.StringComparison.Ordinal);
        }

        /// <summary>Java's toLowerCase, with the invariant culture's case rules.</summary>
        public static string instancehelper_toLowerCase(string _this)
        {
            if (_this == null)
            {
                throw new NullPointerException();
            }
            return _this.ToLowerInvariant();
        }

        /// <summary>
        /// Java's matches: whether the whole string matches the regular expression (the constructs Java and .NET share:
        /// classes, quantifiers, groups, alternation, anchors).
        /// </summary>
        public static bool instancehelper_matches(string _this, string regex)
        {
            if (_this == null || regex == null)
            {
                throw new NullPointerException();
            }
            return global::System.Text.RegularExpressions.Regex.IsMatch(_this, "\\A(?:" + regex + ")\\z", global::System.Text.RegularExpressions.RegexOptions.CultureInvariant);
        }
    }
}
