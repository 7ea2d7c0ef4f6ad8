// Stand-in for java.security.Permission (Java class library, as IKVM maps it): a named right to an operation, as a
// SecurityManager checks it.
namespace java.security
{
    public abstract partial class Permission : global::java.lang.Object
    {
        private readonly string name;

        protected Permission(string name)
        {
            this.name = name;
        }
    }
}
