// Stand-in for javax.management.MBeanParameterInfo (Java class library, as IKVM maps it): a parameter of an MBean's
// constructor or operation: its name, Java type name and description.
namespace javax.management
{
    public partial class MBeanParameterInfo : MBeanFeatureInfo
    {
        private readonly string parameterType;

        public MBeanParameterInfo(string name, string type, string description) : base(name, description)
        {
            parameterType = type;
        }
    }
}
