// Stand-in for java.io.Serializable (Java class library, as IKVM maps it): a "ghost" interface, which IKVM represents
// as a struct holding the object (the field below, as IKVM names it); classes implement its nested __Interface and
// convert to the struct implicitly.
namespace java.io
{
    public partial struct Serializable
    {
        public object __ref419d09ce27d40ccf8a2fb2a7;

        public partial interface __Interface
        {
        }
    }
}
