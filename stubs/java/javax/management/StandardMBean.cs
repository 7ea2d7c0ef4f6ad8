// Stand-in for javax.management.StandardMBean (Java class library, as IKVM maps it): an MBean whose management
// interface is read from a Java interface by Java's rules: getX() (or isX() returning boolean) reads the attribute X,
// setX(value) writes it, and every other method is an operation. The MBeanInfo is made once, on first request, from
// that interface and the public constructors of the MBean's class (a subclass is its own implementation), and each
// description in it comes from the getDescription hooks, which a subclass overrides;
// the default texts are Java's. Attributes are read and written, and operations invoked, on the implementation.
using global::System.Collections.Generic;
using global::System.Reflection;

namespace javax.management
{
    public partial class StandardMBean : global::java.lang.Object, DynamicMBean
    {
        private object implementation;

        private global::java.lang.Class mbeanInterface;

        private bool mxbean;

        private MBeanInfo cachedInfo;

        private readonly SortedDictionary<string, MethodInfo> getters = new SortedDictionary<string, MethodInfo>(global::System.StringComparer.Ordinal);

        private readonly SortedDictionary<string, MethodInfo> setters = new SortedDictionary<string, MethodInfo>(global::System.StringComparer.Ordinal);

        private readonly List<MethodInfo> operations = new List<MethodInfo>();

        /// <summary>
        /// An MBean that is its own implementation, with the management interface mbeanInterface (an MXBean when
        /// isMXBean). This object must implement the interface, else NotCompliantMBeanException.
        /// </summary>
        protected StandardMBean(global::java.lang.Class mbeanInterface, bool isMXBean)
        {
            construct(this, mbeanInterface, isMXBean);
        }

        private void construct(object implementation, global::java.lang.Class mbeanInterface, bool isMXBean)
        {
            if (mbeanInterface == null || !mbeanInterface.isInterface())
            {
                throw new NotCompliantMBeanException((mbeanInterface == null ? "null" : mbeanInterface.getName()) + " is not an interface");
            }
            if (!mbeanInterface.isInstance(implementation))
            {
                throw new NotCompliantMBeanException("Class " + global::java.lang.Class.javaName(implementation.GetType()) + " is not an instance of " + mbeanInterface.getName());
            }
            this.implementation = implementation;
            this.mbeanInterface = mbeanInterface;
            mxbean = isMXBean;
            introspect(mbeanInterface.type);
        }

        private void introspect(global::System.Type face)
        {
            List<global::System.Type> types = new List<global::System.Type> { face };
            types.AddRange(face.GetInterfaces());
            foreach (global::System.Type type in types)
            {
                foreach (MethodInfo method in type.GetMethods())
                {
                    string name = method.Name;
                    ParameterInfo[] parameters = method.GetParameters();
                    if (name.StartsWith("get", global::System.StringComparison.Ordinal) && name.Length > 3 && parameters.Length == 0 && method.ReturnType != typeof(void))
                    {
                        getters[name.Substring(3)] = method;
                    }
                    else if (name.StartsWith("is", global::System.StringComparison.Ordinal) && name.Length > 2 && parameters.Length == 0 && method.ReturnType == typeof(bool))
                    {
                        getters[name.Substring(2)] = method;
                    }
                    else if (name.StartsWith("set", global::System.StringComparison.Ordinal) && name.Length > 3 && parameters.Length == 1 && method.ReturnType == typeof(void))
                    {
                        setters[name.Substring(3)] = method;
                    }
                    else
                    {
                        operations.Add(method);
                    }
                }
            }
        }

        /// <summary>The management interface, made on the first call through the description hooks and then kept.</summary>
        public virtual MBeanInfo getMBeanInfo()
        {
            lock (this)
            {
                if (cachedInfo != null)
                {
                    return cachedInfo;
                }

                List<MBeanAttributeInfo> attributes = new List<MBeanAttributeInfo>();
                SortedSet<string> names = new SortedSet<string>(getters.Keys, global::System.StringComparer.Ordinal);
                names.UnionWith(setters.Keys);
                foreach (string name in names)
                {
                    MethodInfo getter;
                    MethodInfo setter;
                    getters.TryGetValue(name, out getter);
                    setters.TryGetValue(name, out setter);
                    global::System.Type type = getter != null ? getter.ReturnType : setter.GetParameters()[0].ParameterType;
                    MBeanAttributeInfo basic = new MBeanAttributeInfo(name, global::java.lang.Class.javaName(type), "Attribute exposed for management", getter != null, setter != null, getter != null && getter.Name.StartsWith("is", global::System.StringComparison.Ordinal));
                    attributes.Add(new MBeanAttributeInfo(name, basic.getType(), getDescription(basic), basic.isReadable(), basic.isWritable(), basic.isIs()));
                }

                List<MBeanOperationInfo> ops = new List<MBeanOperationInfo>();
                foreach (MethodInfo method in operations)
                {
                    MBeanOperationInfo basic = new MBeanOperationInfo(method.Name, "Operation exposed for management", parametersOf(method.GetParameters()), global::java.lang.Class.javaName(method.ReturnType), MBeanOperationInfo.UNKNOWN);
                    ops.Add(new MBeanOperationInfo(basic.getName(), getDescription(basic), basic.getSignature(), basic.getReturnType(), basic.getImpact()));
                }

                List<MBeanConstructorInfo> constructors = new List<MBeanConstructorInfo>();
                string className = global::java.lang.Class.javaName(implementation.GetType());
                foreach (ConstructorInfo constructor in implementation.GetType().GetConstructors())
                {
                    MBeanConstructorInfo basic = new MBeanConstructorInfo(className, "Public constructor of the MBean", parametersOf(constructor.GetParameters()));
                    constructors.Add(new MBeanConstructorInfo(className, getDescription(basic), basic.getSignature()));
                }

                MBeanInfo info = new MBeanInfo(className, "Information on the management interface of the MBean", attributes.ToArray(), constructors.ToArray(), ops.ToArray());
                cachedInfo = new MBeanInfo(className, getDescription(info), attributes.ToArray(), constructors.ToArray(), ops.ToArray());
                return cachedInfo;
            }
        }

        private static MBeanParameterInfo[] parametersOf(ParameterInfo[] parameters)
        {
            MBeanParameterInfo[] result = new MBeanParameterInfo[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                result[i] = new MBeanParameterInfo("p" + (i + 1), global::java.lang.Class.javaName(parameters[i].ParameterType), "");
            }
            return result;
        }

        /// <summary>The value of the readable attribute (AttributeNotFoundException when there is none of that name).</summary>
        public virtual object getAttribute(string attribute)
        {
            MethodInfo getter;
            if (attribute == null || !getters.TryGetValue(attribute, out getter))
            {
                throw new AttributeNotFoundException("No such attribute: " + attribute);
            }
            return call(getter, new object[0]);
        }

        /// <summary>Writes the writable attribute (AttributeNotFoundException when there is none of that name).</summary>
        public virtual void setAttribute(Attribute attribute)
        {
            MethodInfo setter;
            if (!setters.TryGetValue(attribute.getName(), out setter))
            {
                throw new AttributeNotFoundException("No such attribute: " + attribute.getName());
            }
            call(setter, new object[] { attribute.getValue() });
        }

        /// <summary>Invokes the operation of that name and parameter count (ReflectionException when there is none).</summary>
        public virtual object invoke(string actionName, object[] @params, string[] signature)
        {
            object[] arguments = @params ?? new object[0];
            MethodInfo method = operations.Find(m => m.Name == actionName && m.GetParameters().Length == arguments.Length);
            if (method == null)
            {
                throw new ReflectionException("No such operation: " + actionName);
            }
            return call(method, arguments);
        }

        private object call(MethodInfo method, object[] arguments)
        {
            try
            {
                return method.Invoke(implementation, arguments);
            }
            catch (TargetInvocationException exception)
            {
                global::System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(exception.InnerException).Throw();
                throw;
            }
        }

        /// <summary>The description of a feature: by default the one it was made with.</summary>
        protected internal virtual string getDescription(MBeanFeatureInfo info)
        {
            return info.getDescription();
        }

        /// <summary>The MBean's description; by default the one the introspected MBeanInfo holds.</summary>
        protected internal virtual string getDescription(MBeanInfo info)
        {
            return info.getDescription();
        }

        protected internal virtual string getDescription(MBeanAttributeInfo info)
        {
            return getDescription((MBeanFeatureInfo)info);
        }

        protected internal virtual string getDescription(MBeanConstructorInfo info)
        {
            return getDescription((MBeanFeatureInfo)info);
        }

        protected internal virtual string getDescription(MBeanOperationInfo info)
        {
            return getDescription((MBeanFeatureInfo)info);
        }
    }
}
