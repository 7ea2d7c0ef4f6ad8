// Stand-in for java.lang.Void (Java class library, as IKVM maps it): the class that holds void.class, the Class of the
// return type of a method that returns nothing.
namespace java.lang
{
    public sealed partial class Void : Object
    {
        /// <summary>The Class of void (System.Void).</summary>
        public static readonly Class TYPE = Class.fromType(typeof(void));

        private Void()
        {
        }
    }
}
