// Stand-in for java.lang.Character (Java class library, as IKVM maps it): the box of a Java char. Two boxes of the
// same value are equal and hash alike.
namespace java.lang
{
    public sealed partial class Character : Object
    {
        /// <summary>The Class of the primitive type char.</summary>
        public static readonly Class TYPE = Class.fromType(typeof(char));

        private readonly char value;

        public Character(char value)
        {
            this.value = value;
        }

        public static Character valueOf(char c)
        {
            return new Character(c);
        }

        public char charValue()
        {
            return value;
        }

        public override bool equals(object obj)
        {
            Character other = obj as Character;
            return other != null && other.value == value;
        }

        public override int hashCode()
        {
            return value;
        }

        public override string toString()
        {
            return value.ToString();
        }
    }
}
