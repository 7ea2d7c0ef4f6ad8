// Stand-in for java.lang.Cloneable (Java class library, as IKVM maps it): a "ghost" interface, which IKVM represents
// as a struct; classes implement its nested __Interface.
namespace java.lang
{
    public partial struct Cloneable
    {
        public partial interface __Interface
        {
        }
    }
}
