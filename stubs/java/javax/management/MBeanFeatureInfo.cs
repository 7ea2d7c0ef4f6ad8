// Stand-in for javax.management.MBeanFeatureInfo (Java class library, as IKVM maps it): the name and description of
// one feature (attribute, constructor, operation, parameter) of an MBean's management interface.
namespace javax.management
{
    public partial class MBeanFeatureInfo : global::java.lang.Object
    {
        protected internal string name;

        protected internal string description;

        public MBeanFeatureInfo(string name, string description)
        {
            this.name = name;
            this.description = description;
        }

        public string getName()
        {
            return name;
        }

        public string getDescription()
        {
            return description;
        }
    }
}
