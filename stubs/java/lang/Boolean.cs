// Stand-in for java.lang.Boolean (Java class library, as IKVM maps it): the box of a Java boolean; valueOf hands out
// the two shared boxes TRUE and FALSE.
namespace java.lang
{
    public sealed partial class Boolean : Object
    {
        /// <summary>The Class of the primitive type boolean (Boolean.class in Java names the box, this the primitive).</summary>
        public static readonly Class TYPE = Class.fromType(typeof(bool));

        public static readonly Boolean TRUE = new Boolean(true);

        public static readonly Boolean FALSE = new Boolean(false);

        private readonly bool value;

        public Boolean(bool value)
        {
            this.value = value;
        }

        public static Boolean valueOf(bool b)
        {
            return b ? TRUE : FALSE;
        }

        public bool booleanValue()
        {
            return value;
        }

        public override string toString()
        {
            return value ? "true" : "false";
        }

        public override bool equals(object obj)
        {
            Boolean other = obj as Boolean;
            return other != null && other.value == value;
        }

        public override int hashCode()
        {
            return value ? 1231 : 1237;
        }
    }
}
