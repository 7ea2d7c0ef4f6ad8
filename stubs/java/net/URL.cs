// Stand-in for java.net.URL (Java class library, as IKVM maps it): a URL, held as its text (the converted code only
// passes URLs on).
namespace java.net
{
    public sealed partial class URL : global::java.lang.Object
    {
        private readonly string spec;

        public URL(string spec)
        {
            if (spec == null)
            {
                throw new global::java.lang.NullPointerException();
            }
            this.spec = spec;
        }

        public override string toString()
        {
            return spec;
        }
    }
}
