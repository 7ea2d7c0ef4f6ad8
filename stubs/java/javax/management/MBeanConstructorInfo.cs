// Stand-in for javax.management.MBeanConstructorInfo (Java class library, as IKVM maps it): a public constructor of
// an MBean's class: its name (the class name), description and parameters.
namespace javax.management
{
    public partial class MBeanConstructorInfo : MBeanFeatureInfo
    {
        private readonly MBeanParameterInfo[] signature;

        public MBeanConstructorInfo(string name, string description, MBeanParameterInfo[] signature) : base(name, description)
        {
            this.signature = signature ?? new MBeanParameterInfo[0];
        }

        public MBeanParameterInfo[] getSignature()
        {
            return (MBeanParameterInfo[])signature.Clone();
        }
    }
}
