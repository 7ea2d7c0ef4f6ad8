// Stand-in for javax.management.MBeanInfo (Java class library, as IKVM maps it): the management interface of an MBean:
// its class name, description, attributes, constructors and operations (notifications are not kept here).
namespace javax.management
{
    public partial class MBeanInfo : global::java.lang.Object
    {
        private readonly string className;

        private readonly string description;

        private readonly MBeanAttributeInfo[] attributes;

        private readonly MBeanConstructorInfo[] constructors;

        private readonly MBeanOperationInfo[] operations;

        /// <summary>
        /// The JDK's MBeanInfo constructor takes a sixth argument, an MBeanNotificationInfo array,
        /// and the class has getNotifications and getDescriptor; this stub has none of them.
        /// </summary>
        public MBeanInfo(string className, string description, MBeanAttributeInfo[] attributes, MBeanConstructorInfo[] constructors, MBeanOperationInfo[] operations)
        {
            this.className = className;
            this.description = description;
            this.attributes = attributes ?? new MBeanAttributeInfo[0];
            this.constructors = constructors ?? new MBeanConstructorInfo[0];
            this.operations = operations ?? new MBeanOperationInfo[0];
        }

        public string getClassName()
        {
            return className;
        }

        public string getDescription()
        {
            return description;
        }

        public MBeanAttributeInfo[] getAttributes()
        {
            return (MBeanAttributeInfo[])attributes.Clone();
        }

        public MBeanConstructorInfo[] getConstructors()
        {
            return (MBeanConstructorInfo[])constructors.Clone();
        }

        public MBeanOperationInfo[] getOperations()
        {
            return (MBeanOperationInfo[])operations.Clone();
        }
    }
}
