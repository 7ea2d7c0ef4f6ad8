// Stand-in for javax.management.MBeanOperationInfo (Java class library, as IKVM maps it): an operation of an MBean's
// management interface (a method that is not an attribute's getter or setter): its name, description, parameters,
// Java return type name and impact.
namespace javax.management
{
    public partial class MBeanOperationInfo : MBeanFeatureInfo
    {
        public const int UNKNOWN = 3;

        private readonly MBeanParameterInfo[] signature;

        private readonly string returnType;

        private readonly int impact;

        public MBeanOperationInfo(string name, string description, MBeanParameterInfo[] signature, string type, int impact) : base(name, description)
        {
            this.signature = signature ?? new MBeanParameterInfo[0];
            returnType = type;
            this.impact = impact;
        }

        public MBeanParameterInfo[] getSignature()
        {
            return (MBeanParameterInfo[])signature.Clone();
        }

        public string getReturnType()
        {
            return returnType;
        }

        public int getImpact()
        {
            return impact;
        }
    }
}
