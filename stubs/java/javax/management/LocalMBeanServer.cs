// Part of the stand-in for javax.management: the MBean server of this process. It keeps the registered MBeans by
// name; they are DynamicMBeans (such as StandardMBean's subclasses), and another object throws
// NotCompliantMBeanException. A name in use throws InstanceAlreadyExistsException, an unknown name
// InstanceNotFoundException.
using global::System.Collections.Generic;

namespace javax.management
{
    internal sealed partial class LocalMBeanServer : global::java.lang.Object, MBeanServer
    {
        private readonly Dictionary<string, DynamicMBean> beans = new Dictionary<string, DynamicMBean>();

        /// <summary>
        /// A null object or name throws IllegalArgumentException directly here, while the JDK's
        /// server wraps it in RuntimeOperationsException. This stub never calls an MBean's
        /// preRegister or postRegister.
        /// </summary>
        public ObjectInstance registerMBean(object @object, ObjectName name)
        {
            if (@object == null || name == null)
            {
                throw new global::java.lang.IllegalArgumentException("Object and name cannot be null");
            }
            DynamicMBean bean = @object as DynamicMBean;
            if (bean == null)
            {
                throw new NotCompliantMBeanException("MBean class " + global::java.lang.Class.javaName(@object.GetType()) + " does not implement DynamicMBean");
            }
            lock (beans)
            {
                if (beans.ContainsKey(name.getCanonicalName()))
                {
                    throw new InstanceAlreadyExistsException(name.toString());
                }
                beans.Add(name.getCanonicalName(), bean);
            }
            return new ObjectInstance(name, bean.getMBeanInfo().getClassName());
        }

        public bool isRegistered(ObjectName name)
        {
            lock (beans)
            {
                return beans.ContainsKey(name.getCanonicalName());
            }
        }

        /// <summary>
        /// Exceptions from the MBean pass through as they are; the JDK's server wraps its runtime
        /// exceptions in RuntimeMBeanException.
        /// </summary>
        public object getAttribute(ObjectName name, string attribute)
        {
            return find(name).getAttribute(attribute);
        }

        public void setAttribute(ObjectName name, Attribute attribute)
        {
            find(name).setAttribute(attribute);
        }

        public MBeanInfo getMBeanInfo(ObjectName name)
        {
            return find(name).getMBeanInfo();
        }

        private DynamicMBean find(ObjectName name)
        {
            lock (beans)
            {
                DynamicMBean bean;
                if (!beans.TryGetValue(name.getCanonicalName(), out bean))
                {
                    throw new InstanceNotFoundException(name.toString());
                }
                return bean;
            }
        }
    }
}
