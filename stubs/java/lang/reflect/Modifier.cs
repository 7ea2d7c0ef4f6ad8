// Stand-in for java.lang.reflect.Modifier (Java class library, as IKVM maps it): the bits of a member's modifiers, as
// Field.getModifiers() and Method.getModifiers() give them.
namespace java.lang.reflect
{
    public partial class Modifier : global::java.lang.Object
    {
        public const int PUBLIC = 0x1;

        public const int PRIVATE = 0x2;

        public const int PROTECTED = 0x4;

        public const int STATIC = 0x8;

        public const int FINAL = 0x10;

        public const int SYNCHRONIZED = 0x20;

        public const int VOLATILE = 0x40;

        public const int TRANSIENT = 0x80;

        public const int ABSTRACT = 0x400;

        public static bool isStatic(int mod)
        {
            return (mod & STATIC) != 0;
        }
    }
}
