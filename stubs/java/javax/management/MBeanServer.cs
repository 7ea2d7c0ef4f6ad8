// Stand-in for javax.management.MBeanServer (Java class library, as IKVM maps it): the registry of MBeans by name,
// through which their attributes are read and written (java.lang.management.ManagementFactory gives the process's).
namespace javax.management
{
    public partial interface MBeanServer
    {
        ObjectInstance registerMBean(object @object, ObjectName name);

        bool isRegistered(ObjectName name);

        object getAttribute(ObjectName name, string attribute);

        void setAttribute(ObjectName name, Attribute attribute);

        MBeanInfo getMBeanInfo(ObjectName name);
    }
}
