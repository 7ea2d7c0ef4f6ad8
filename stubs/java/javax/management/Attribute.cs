// Stand-in for javax.management.Attribute (Java class library, as IKVM maps it): an attribute's name and a value, as
// MBeanServer.setAttribute and StandardMBean.setAttribute take them.
namespace javax.management
{
    public partial class Attribute : global::java.lang.Object
    {
        private readonly string name;

        private readonly object value;

        public Attribute(string name, object value)
        {
            if (name == null)
            {
                throw new global::java.lang.IllegalArgumentException("Attribute name cannot be null ");
            }
            this.name = name;
            this.value = value;
        }

        public string getName()
        {
            return name;
        }

        public object getValue()
        {
            return value;
        }
    }
}
