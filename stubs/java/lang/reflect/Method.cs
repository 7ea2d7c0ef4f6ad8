// Stand-in for java.lang.reflect.Method (Java class library, as IKVM maps it): a method of a class or interface, over
// .NET reflection. IKVM keeps a Java method's name as the .NET method's name and its parameter types as the .NET
// parameter types (Java's boolean is bool, String is string, Object is object, byte is System.Byte), so the Java view
// is read straight from the MethodInfo. Two Method objects of the same method are equal, as in Java, and hash alike.
// invoke takes IKVM's caller identity; no access check depends on it here.
using global::System.Reflection;

namespace java.lang.reflect
{
    public sealed partial class Method : global::java.lang.Object
    {
        private readonly MethodInfo method;

        internal Method(MethodInfo method)
        {
            this.method = method;
        }

        /// <summary>The .NET method this Method stands for.</summary>
        internal MethodInfo info
        {
            get { return method; }
        }

        public string getName()
        {
            return method.Name;
        }

        /// <summary>The class or interface that declares the method.</summary>
        public global::java.lang.Class getDeclaringClass()
        {
            return global::java.lang.Class.fromType(method.DeclaringType);
        }

        /// <summary>The parameter classes in declaration order (a new array on each call, as in Java).</summary>
        public global::java.lang.Class[] getParameterTypes()
        {
            ParameterInfo[] parameters = method.GetParameters();
            global::java.lang.Class[] types = new global::java.lang.Class[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                types[i] = global::java.lang.Class.fromType(parameters[i].ParameterType);
            }
            return types;
        }

        /// <summary>The return class; void.class (Class of System.Void) for a method that returns nothing.</summary>
        public global::java.lang.Class getReturnType()
        {
            return global::java.lang.Class.fromType(method.ReturnType);
        }

        /// <summary>
        /// The classes of the method's throws clause, as IKVM records it in [Throws]: by Java name (a class that is not
        /// found is left out) or by type. None gives an empty array.
        /// </summary>
        public global::java.lang.Class[] getExceptionTypes()
        {
            global::System.Collections.Generic.List<global::java.lang.Class> types = new global::System.Collections.Generic.List<global::java.lang.Class>();
            foreach (global::IKVM.Attributes.ThrowsAttribute throws in method.GetCustomAttributes(typeof(global::IKVM.Attributes.ThrowsAttribute), false))
            {
                if (throws.classes != null)
                {
                    foreach (string name in throws.classes)
                    {
                        global::System.Type type = global::java.lang.Class.findClass(name);
                        if (type != null)
                        {
                            types.Add(global::java.lang.Class.fromType(type));
                        }
                    }
                }
                if (throws.types != null)
                {
                    foreach (global::System.Type type in throws.types)
                    {
                        types.Add(global::java.lang.Class.fromType(type));
                    }
                }
            }
            return types.ToArray();
        }

        /// <summary>The method's modifiers as Modifier bits (an interface method is public and abstract).</summary>
        public int getModifiers()
        {
            int modifiers = 0;
            if (method.IsPublic)
            {
                modifiers |= Modifier.PUBLIC;
            }
            else if (method.IsPrivate)
            {
                modifiers |= Modifier.PRIVATE;
            }
            else if (method.IsFamily || method.IsFamilyOrAssembly)
            {
                modifiers |= Modifier.PROTECTED;
            }
            if (method.IsStatic)
            {
                modifiers |= Modifier.STATIC;
            }
            if (method.IsAbstract)
            {
                modifiers |= Modifier.ABSTRACT;
            }
            else if (method.IsFinal || (!method.IsVirtual && !method.IsStatic && !method.IsPrivate && !method.IsConstructor))
            {
                modifiers |= Modifier.FINAL;
            }
            if ((method.MethodImplementationFlags & MethodImplAttributes.Synchronized) != 0)
            {
                modifiers |= Modifier.SYNCHRONIZED;
            }
            return modifiers;
        }

        /// <summary>
        /// The method's annotation of the given annotation interface, or null: the attribute on the method whose class
        /// implements the interface (IKVM gives a Java annotation X as the attribute class XAttribute implementing X).
        /// </summary>
        public global::java.lang.annotation.Annotation getAnnotation(global::java.lang.Class annotationClass)
        {
            if (annotationClass == null)
            {
                throw new global::java.lang.NullPointerException();
            }
            return global::java.lang.Class.findAnnotation(method, annotationClass);
        }

        public bool isAnnotationPresent(global::java.lang.Class annotationClass)
        {
            return getAnnotation(annotationClass) != null;
        }

        /// <summary>
        /// Calls the method on obj (ignored for a static method) with the arguments, as Java's reflection does: Java's
        /// boxes (Integer, Boolean ...) are unboxed for primitive parameters and a primitive result comes back in its
        /// Java box; a void method gives null. A null obj for an instance method throws NullPointerException; an obj of
        /// another class, a wrong number of arguments or an argument of the wrong type IllegalArgumentException; an
        /// exception the method throws comes wrapped in InvocationTargetException.
        /// </summary>
        public object invoke(object obj, object[] args, global::ikvm.@internal.CallerID callerID)
        {
            if (!method.IsStatic)
            {
                if (obj == null)
                {
                    throw new global::java.lang.NullPointerException();
                }
                if (!method.DeclaringType.IsInstanceOfType(obj))
                {
                    throw new global::java.lang.IllegalArgumentException("object is not an instance of declaring class");
                }
            }
            ParameterInfo[] parameters = method.GetParameters();
            int count = args == null ? 0 : args.Length;
            if (count != parameters.Length)
            {
                throw new global::java.lang.IllegalArgumentException("wrong number of arguments");
            }
            object[] values = new object[count];
            for (int i = 0; i < count; i++)
            {
                values[i] = unbox(args[i], parameters[i].ParameterType);
            }
            object result;
            try
            {
                result = method.Invoke(method.IsStatic ? null : obj, values);
            }
            catch (TargetInvocationException e)
            {
                throw new InvocationTargetException(e.InnerException);
            }
            if (method.ReturnType == typeof(void))
            {
                return null;
            }
            return box(result);
        }

        /// <summary>A Java argument as the .NET parameter takes it: Java boxes become .NET primitives.</summary>
        private static object unbox(object arg, global::System.Type type)
        {
            if (type.IsPrimitive)
            {
                object value = primitiveOf(arg);
                if (value == null || value.GetType() != type)
                {
                    value = widen(value, type);
                }
                if (value == null)
                {
                    throw new global::java.lang.IllegalArgumentException("argument type mismatch");
                }
                return value;
            }
            if (arg != null && !type.IsInstanceOfType(arg))
            {
                throw new global::java.lang.IllegalArgumentException("argument type mismatch");
            }
            return arg;
        }

        /// <summary>The .NET primitive a Java box holds, or null when arg is no box.</summary>
        private static object primitiveOf(object arg)
        {
            if (arg is global::java.lang.Boolean)
            {
                return ((global::java.lang.Boolean)arg).booleanValue();
            }
            if (arg is global::java.lang.Character)
            {
                return ((global::java.lang.Character)arg).charValue();
            }
            if (arg is global::java.lang.Byte)
            {
                return ((global::java.lang.Byte)arg).byteValue();
            }
            if (arg is global::java.lang.Short)
            {
                return ((global::java.lang.Short)arg).shortValue();
            }
            if (arg is global::java.lang.Integer)
            {
                return ((global::java.lang.Integer)arg).intValue();
            }
            if (arg is global::java.lang.Long)
            {
                return ((global::java.lang.Long)arg).longValue();
            }
            if (arg is global::java.lang.Float)
            {
                return ((global::java.lang.Float)arg).floatValue();
            }
            if (arg is global::java.lang.Double)
            {
                return ((global::java.lang.Double)arg).doubleValue();
            }
            return null;
        }

        /// <summary>Java's widening conversions of a primitive (byte to short, int to long, ...); null where none applies.</summary>
        private static object widen(object value, global::System.Type type)
        {
            if (value == null || value is bool || type == typeof(bool))
            {
                return null;
            }
            if (value is char)
            {
                if (type == typeof(byte) || type == typeof(short))
                {
                    return null;
                }
                value = (int)(char)value;
            }
            if (type == typeof(char))
            {
                return null;
            }
            int rank = rankOf(value.GetType());
            int target = rankOf(type);
            if (rank < 0 || target < 0 || rank > target)
            {
                return null;
            }
            if (value is byte)
            {
                // Java's byte is signed.
                value = (int)(sbyte)(byte)value;
            }
            return global::System.Convert.ChangeType(value, type, global::System.Globalization.CultureInfo.InvariantCulture);
        }

        private static int rankOf(global::System.Type type)
        {
            if (type == typeof(byte))
            {
                return 0;
            }
            if (type == typeof(short))
            {
                return 1;
            }
            if (type == typeof(int))
            {
                return 2;
            }
            if (type == typeof(long))
            {
                return 3;
            }
            if (type == typeof(float))
            {
                return 4;
            }
            if (type == typeof(double))
            {
                return 5;
            }
            return -1;
        }

        /// <summary>A .NET result as Java's reflection gives it: primitives in their Java boxes.</summary>
        private static object box(object result)
        {
            if (result is bool)
            {
                return global::java.lang.Boolean.valueOf((bool)result);
            }
            if (result is char)
            {
                return global::java.lang.Character.valueOf((char)result);
            }
            if (result is byte)
            {
                return global::java.lang.Byte.valueOf((byte)result);
            }
            if (result is short)
            {
                return global::java.lang.Short.valueOf((short)result);
            }
            if (result is int)
            {
                return global::java.lang.Integer.valueOf((int)result);
            }
            if (result is long)
            {
                return global::java.lang.Long.valueOf((long)result);
            }
            if (result is float)
            {
                return global::java.lang.Float.valueOf((float)result);
            }
            if (result is double)
            {
                return global::java.lang.Double.valueOf((double)result);
            }
            return result;
        }

        /// <summary>Java's equality of methods: the same method of the same declaring class.</summary>
        public override bool equals(object obj)
        {
            Method other = obj as Method;
            return other != null && other.method.Equals(method);
        }

        /// <summary>As Java: the hash of the declaring class's name XOR that of the method's name.</summary>
        public override int hashCode()
        {
            return global::java.lang.String.instancehelper_hashCode(getDeclaringClass().getName()) ^ global::java.lang.String.instancehelper_hashCode(method.Name);
        }

        /// <summary>Java's form: modifiers, return type, declaring class and name, parameter types, throws clause.</summary>
        public override string toString()
        {
            global::System.Text.StringBuilder text = new global::System.Text.StringBuilder();
            int modifiers = getModifiers();
            if ((modifiers & Modifier.PUBLIC) != 0)
            {
                text.Append("public ");
            }
            else if ((modifiers & Modifier.PROTECTED) != 0)
            {
                text.Append("protected ");
            }
            else if ((modifiers & Modifier.PRIVATE) != 0)
            {
                text.Append("private ");
            }
            if ((modifiers & Modifier.ABSTRACT) != 0)
            {
                text.Append("abstract ");
            }
            if ((modifiers & Modifier.STATIC) != 0)
            {
                text.Append("static ");
            }
            if ((modifiers & Modifier.FINAL) != 0)
            {
                text.Append("final ");
            }
            text.Append(getReturnType().getTypeName()).Append(' ');
            text.Append(getDeclaringClass().getTypeName()).Append('.').Append(method.Name).Append('(');
            global::java.lang.Class[] parameters = getParameterTypes();
            for (int i = 0; i < parameters.Length; i++)
            {
                if (i > 0)
                {
                    text.Append(',');
                }
                text.Append(parameters[i].getTypeName());
            }
            text.Append(')');
            global::java.lang.Class[] exceptions = getExceptionTypes();
            for (int i = 0; i < exceptions.Length; i++)
            {
                text.Append(i == 0 ? " throws " : ",").Append(exceptions[i].getTypeName());
            }
            return text.ToString();
        }
    }
}
