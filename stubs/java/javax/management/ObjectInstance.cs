// Stand-in for javax.management.ObjectInstance (Java class library, as IKVM maps it): an MBean's name and class name,
// as MBeanServer.registerMBean returns them.
namespace javax.management
{
    public partial class ObjectInstance : global::java.lang.Object
    {
        private readonly ObjectName name;

        private readonly string className;

        public ObjectInstance(ObjectName objectName, string className)
        {
            name = objectName;
            this.className = className;
        }
    }
}
