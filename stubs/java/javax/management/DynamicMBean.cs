// Stand-in for javax.management.DynamicMBean (Java class library, as IKVM maps it): an MBean that describes its own
// management interface (getMBeanInfo) and reads, writes and invokes it by name, as StandardMBean does.
namespace javax.management
{
    public partial interface DynamicMBean
    {
        object getAttribute(string attribute);

        void setAttribute(Attribute attribute);

        object invoke(string actionName, object[] @params, string[] signature);

        MBeanInfo getMBeanInfo();
    }
}
