/*
 * Turns java.lang.Class objects and dotted class names into the slash-separated internal names,
 * type descriptors and method signatures of the JVM class-file format, and picks per-type values
 * for loading, storing and returning. Descriptors are built bottom-up: makeSlashed replaces dots,
 * makeType maps a slashed name to a descriptor, and makeSignature and makeThrowables apply these
 * to whole parameter and exception lists. The methods taking a method visitor cast it to the ASM
 * MethodVisitor type first and choose a branch by primitive type, and cast routes between autoBox
 * and autoUnbox using isPrimitive. The class keeps no state.
 */
namespace oracle.jdbc.proxy
{
    using global::System;
    using IKVM.Attributes;
    using IKVM.Runtime;
    using java.io;
    using java.lang;
    using java.lang.reflect;
    using java.util;
    using Modifiers = global::IKVM.Attributes.Modifiers;
    
    
    [Modifiers(Modifiers.Super)]
    internal sealed class Utils : java.lang.Object
    {
        
        /// <summary>
        /// Replaces every dot, so "java.lang.String" becomes "java/lang/String"; a name without
        /// dots comes back unchanged.
        /// </summary>
        [LineNumberTable(60)]
        internal static string makeSlashed(string text)
        {
            return text.Replace('.', '/');
        }
        
        /// <summary>
        /// Maps a type name to a field descriptor. The eight primitive names and void get single
        /// letters, "int" giving "I" and "long" giving "J"; an array name such as
        /// "[Ljava.lang.String;" is already a descriptor once slashed and is returned as is; any
        /// other name is wrapped, "java.lang.String" becoming "Ljava/lang/String;". Comparisons use
        /// C# string ==, which matches by value.
        /// </summary>
        [LineNumberTable(new byte[] {
                    25, 135, 109, 134, 109, 134, 109, 134, 109, 134, 
                    109, 134, 109, 134, 109, 134, 109, 134, 109, 134, 
                    109, 130})]
        internal static string makeType(string text)
        {
            string slashed = makeSlashed(text);
            if (("boolean" == slashed))
            {
                return "Z";
            }
            if (("char" == slashed))
            {
                return "C";
            }
            if (("byte" == slashed))
            {
                return "B";
            }
            if (("short" == slashed))
            {
                return "S";
            }
            if (("int" == slashed))
            {
                return "I";
            }
            if (("long" == slashed))
            {
                return "J";
            }
            if (("float" == slashed))
            {
                return "F";
            }
            if (("double" == slashed))
            {
                return "D";
            }
            if (("void" == slashed))
            {
                return "V";
            }
            // Class.getName gives array names already in descriptor form, so wrapping them in L
            // and ; would spoil them.
            if (slashed.StartsWith("[", StringComparison.Ordinal))
            {
                return slashed;
            }
            return new StringBuilder().append('L').append(slashed).append(';').ToString();
        }
        
        /// <summary>
        /// Uses the runtime name, so int.class gives "I" and String[].class gives
        /// "[Ljava/lang/String;".
        /// </summary>
        [LineNumberTable(70)]
        internal static string makeType(java.lang.Class type)
        {
            return makeType(type.getName());
        }
        
        [LineNumberTable(55)]
        internal static string makeSlashed(java.lang.Class type)
        {
            return makeSlashed(type.getName());
        }
        
        /// <summary>
        /// Only values outside -128 to 127 reach the RuntimeException, whose message names the
        /// value; for example 1000 gives "do not know how to load 1000".
        /// </summary>
        [LineNumberTable(new byte[] {
                    159, 22, 145, 159, 1, 109, 109, 109, 109, 109, 
                    173, 138, 207})]
        internal static void loadConst(object methodVisitor, int value)
        {
            methodVisitor=((org.objectweb.asm.MethodVisitor)methodVisitor);
            switch (value)
            {
                case 0:
                    throw new NoClassDefFoundError("org.objectweb.asm.MethodVisitor");
                case 1:
                    throw new NoClassDefFoundError("org.objectweb.asm.MethodVisitor");
                case 2:
                    throw new NoClassDefFoundError("org.objectweb.asm.MethodVisitor");
                case 3:
                    throw new NoClassDefFoundError("org.objectweb.asm.MethodVisitor");
                case 4:
                    throw new NoClassDefFoundError("org.objectweb.asm.MethodVisitor");
                case 5:
                    throw new NoClassDefFoundError("org.objectweb.asm.MethodVisitor");
                default:
                    // Bitwise & on the two 0/1 flags tests that the value lies in -128 to 127
                    // inclusive; both sides are always evaluated.
                    if (((value >= -128 ? 1 : 0) & ((value <= 127 ? 1 : 0))) != 0)
                    {
                        throw new NoClassDefFoundError("org.objectweb.asm.MethodVisitor");
                    }
                    string text = new StringBuilder().append("do not know how to load ").append(value).ToString();
                    throw new RuntimeException(text);
            }
        }
        
        /// <summary>
        /// Builds a method descriptor: each parameter's descriptor in order between parentheses,
        /// then the return type's. For (int, String) returning void the result is
        /// "(ILjava/lang/String;)V"; an empty parameter array gives "()" followed by the return
        /// descriptor.
        /// </summary>
        [LineNumberTable(new byte[] {
                    63, 102, 137, 112, 56, 166, 126})]
        internal static string makeSignature(java.lang.Class[] parameterTypes, java.lang.Class returnType)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.append('(');
            java.lang.Class[] array = parameterTypes;
            int num = array.Length;
            for (int i = 0; i < num; i++)
            {
                java.lang.Class parameterType = array[i];
                stringBuilder.append(makeType(makeSlashed(parameterType.getName())));
            }
            stringBuilder.append(')').append(makeType(makeSlashed(returnType.getName())));
            return stringBuilder.ToString();
        }
        
        /// <summary>
        /// Converts exception classes to slashed internal names, keeping their order, so
        /// {IOException} gives {"java/io/IOException"}.
        /// </summary>
        [LineNumberTable(new byte[] {
                    75, 131, 100, 164, 103, 102, 48, 198})]
        internal static string[] makeThrowables(java.lang.Class[] exceptionTypes)
        {
            int num = exceptionTypes.Length;
            // An empty array yields null rather than a zero-length array, so callers must accept
            // null here.
            if (0 == num)
            {
                return (string[])null;
            }
            string[] array = new string[num];
            for (int i = 0; i < num; i++)
            {
                array[i] = makeSlashed(exceptionTypes[i].getName());
            }
            return array;
        }
        
        /// <summary>
        /// Returns how many local-variable slots a value of the type occupies: 2 for long and
        /// double, as the JVM requires, and 1 for every other name, references and void included.
        /// </summary>
        [LineNumberTable(new byte[] {
                    160, 96, 103, 122, 130})]
        internal static int varSize(java.lang.Class type)
        {
            string text = type.getName();
            if ((("double" == text) || ("long" == text)))
            {
                return 2;
            }
            return 1;
        }
        
        /// <summary>
        /// Picks the load value by kind: boolean, byte, char, short and int share one value because
        /// the JVM handles them all as int; long, float and double each get their own; every other
        /// name, arrays and void included, falls to the last value, 25.
        /// </summary>
        [LineNumberTable(new byte[] {
                    91, 103, 255, 34, 69, 131, 109, 131, 109, 131, 
                    109, 131})]
        internal static int loadOpcode(java.lang.Class type)
        {
            string text = type.getName();
            if ((((((("boolean" == text) || ("byte" == text)) || ("char" == text)) || ("short" == text)) || ("int" == text)))) 
            {
                return 21;
            }
            if (("long" == text))
            {
                return 22;
            }
            if (("float" == text))
            {
                return 23;
            }
            if (("double" == text))
            {
                return 24;
            }
            return 25;
        }
        
        /// <summary>
        /// Tests the type against the eight primitive classes in turn; a non-primitive type, void
        /// included, matches no branch and the method returns without effect.
        /// </summary>
        [LineNumberTable(new byte[] {
                    159, 81, 177, 109, 255, 1, 70, 109, 255, 1, 
                    70, 109, 255, 1, 70, 109, 255, 1, 70, 109, 
                    255, 1, 70, 109, 255, 1, 70, 109, 255, 1, 
                    70, 109, 255, 1, 69})]
        internal static void autoBox(object methodVisitor, java.lang.Class type)
        {
            methodVisitor=((org.objectweb.asm.MethodVisitor)methodVisitor);
            if (java.lang.Boolean.TYPE.Equals(type))
            {
                throw new NoClassDefFoundError("org.objectweb.asm.MethodVisitor");
            }
            if (java.lang.Character.TYPE.Equals(type))
            {
                throw new NoClassDefFoundError("org.objectweb.asm.MethodVisitor");
            }
            if (java.lang.Byte.TYPE.Equals(type))
            {
                throw new NoClassDefFoundError("org.objectweb.asm.MethodVisitor");
            }
            if (java.lang.Short.TYPE.Equals(type))
            {
                throw new NoClassDefFoundError("org.objectweb.asm.MethodVisitor");
            }
            if (java.lang.Integer.TYPE.Equals(type))
            {
                throw new NoClassDefFoundError("org.objectweb.asm.MethodVisitor");
            }
            if (java.lang.Long.TYPE.Equals(type))
            {
                throw new NoClassDefFoundError("org.objectweb.asm.MethodVisitor");
            }
            if (java.lang.Float.TYPE.Equals(type))
            {
                throw new NoClassDefFoundError("org.objectweb.asm.MethodVisitor");
            }
            if (java.lang.Double.TYPE.Equals(type))
            {
                throw new NoClassDefFoundError("org.objectweb.asm.MethodVisitor");
            }
        }
        
        /// <summary>
        /// Chooses the conversion by which side is primitive: reference to primitive goes to
        /// autoUnbox with the target type, primitive to reference goes to autoBox with the source
        /// type. Two primitive types, or two equal classes, fall through with nothing done, so int
        /// to long gets no widening here.
        /// </summary>
        [LineNumberTable(new byte[] {
                    159, 87, 113, 103, 135, 102, 107, 102, 107, 111, 
                    119})]
        internal static void cast(object methodVisitor, java.lang.Class from, java.lang.Class to)
        {
            methodVisitor=((org.objectweb.asm.MethodVisitor)methodVisitor);
            // isPrimitive excludes void, so void.class counts as a reference type in these tests.
            int fromPrimitive = isPrimitive(from) ? 1 : 0;
            int toPrimitive = isPrimitive(to) ? 1 : 0;
            if ((fromPrimitive == 0) && ((toPrimitive != 0)))
            {
                autoUnbox(methodVisitor, to);
                return;
            }
            if ((fromPrimitive != 0) && ((toPrimitive == 0)))
            {
                autoBox(methodVisitor, from);
                return;
            }
            // Only two different reference classes reach this branch; identical classes skip it
            // because from.Equals(to) is true.
            if (((fromPrimitive == 0) && ((toPrimitive == 0))) && !from.Equals(to))
            {
                makeSlashed(to);
                throw new NoClassDefFoundError("org.objectweb.asm.MethodVisitor");
            }
        }
        
        /// <summary>
        /// Same grouping as loadOpcode, plus a separate value for void; arrays and other class
        /// names get the last value. For example "int" gives 172 and "java.lang.String" gives 176.
        /// </summary>
        [LineNumberTable(new byte[] {
                    160, 71, 103, 255, 34, 69, 134, 109, 134, 109, 
                    134, 109, 134, 109, 134})]
        internal static int returnOpcode(java.lang.Class type)
        {
            string text = type.getName();
            if ((((((("boolean" == text) || ("byte" == text)) || ("char" == text)) || ("short" == text)) || ("int" == text)))) 
            {
                return 172;
            }
            if (("long" == text))
            {
                return 173;
            }
            if (("float" == text))
            {
                return 174;
            }
            if (("double" == text))
            {
                return 175;
            }
            if (("void" == text))
            {
                return 177;
            }
            return 176;
        }
        
        /// <summary>
        /// The name is compared against the eight primitive names in turn; void and every other
        /// name reach the last statement.
        /// </summary>
        [LineNumberTable(new byte[] {
                    159, 38, 145, 135, 109, 255, 1, 70, 109, 255, 
                    1, 70, 109, 255, 1, 70, 109, 255, 1, 70, 109, 
                    255, 1, 70, 109, 255, 1, 70, 109, 255, 1, 70, 
                    109, 255, 1, 71})]
        internal static void loadClass(object methodVisitor, java.lang.Class type)
        {
            methodVisitor=((org.objectweb.asm.MethodVisitor)methodVisitor);
            string text = type.getName();
            if (("boolean" == text))
            {
                throw new NoClassDefFoundError("org.objectweb.asm.MethodVisitor");
            }
            if (("char" == text))
            {
                throw new NoClassDefFoundError("org.objectweb.asm.MethodVisitor");
            }
            if (("byte" == text))
            {
                throw new NoClassDefFoundError("org.objectweb.asm.MethodVisitor");
            }
            if (("short" == text))
            {
                throw new NoClassDefFoundError("org.objectweb.asm.MethodVisitor");
            }
            if (("int" == text))
            {
                throw new NoClassDefFoundError("org.objectweb.asm.MethodVisitor");
            }
            if (("long" == text))
            {
                throw new NoClassDefFoundError("org.objectweb.asm.MethodVisitor");
            }
            if (("float" == text))
            {
                throw new NoClassDefFoundError("org.objectweb.asm.MethodVisitor");
            }
            if (("double" == text))
            {
                throw new NoClassDefFoundError("org.objectweb.asm.MethodVisitor");
            }
            throw new NoClassDefFoundError("org.objectweb.asm.Type");
        }
        
        /// <summary>
        /// True for exactly the eight primitive Class objects; void.class and array classes such as
        /// int[].class give false.
        /// </summary>
        [LineNumberTable(234)]
        internal static bool isPrimitive(java.lang.Class type)
        {
            return java.lang.Boolean.TYPE.Equals(type)
                || java.lang.Character.TYPE.Equals(type)
                || java.lang.Byte.TYPE.Equals(type)
                || java.lang.Short.TYPE.Equals(type)
                || java.lang.Integer.TYPE.Equals(type)
                || java.lang.Long.TYPE.Equals(type)
                || java.lang.Float.TYPE.Equals(type)
                || java.lang.Double.TYPE.Equals(type);
        }
        
        /// <summary>
        /// Tests the target type against the eight primitive classes in turn; a type matching none
        /// of them, void included, falls through to the steps after the checks.
        /// </summary>
        [LineNumberTable(new byte[] {
                    159, 66, 145, 141, 246, 75, 141, 246, 75, 141, 
                    246, 75, 141, 246, 75, 141, 246, 75, 141, 246, 
                    75, 141, 246, 75, 141, 246, 76})]
        internal static void autoUnbox(object methodVisitor, java.lang.Class type)
        {
            methodVisitor=((org.objectweb.asm.MethodVisitor)methodVisitor);
            if (java.lang.Boolean.TYPE.Equals(type))
            {
                throw new NoClassDefFoundError("org.objectweb.asm.MethodVisitor");
            }
            if (java.lang.Character.TYPE.Equals(type))
            {
                throw new NoClassDefFoundError("org.objectweb.asm.MethodVisitor");
            }
            if (java.lang.Byte.TYPE.Equals(type))
            {
                throw new NoClassDefFoundError("org.objectweb.asm.MethodVisitor");
            }
            if (java.lang.Short.TYPE.Equals(type))
            {
                throw new NoClassDefFoundError("org.objectweb.asm.MethodVisitor");
            }
            if (java.lang.Integer.TYPE.Equals(type))
            {
                throw new NoClassDefFoundError("org.objectweb.asm.MethodVisitor");
            }
            if (java.lang.Long.TYPE.Equals(type))
            {
                throw new NoClassDefFoundError("org.objectweb.asm.MethodVisitor");
            }
            if (java.lang.Float.TYPE.Equals(type))
            {
                throw new NoClassDefFoundError("org.objectweb.asm.MethodVisitor");
            }
            if (java.lang.Double.TYPE.Equals(type))
            {
                throw new NoClassDefFoundError("org.objectweb.asm.MethodVisitor");
            }
            makeSlashed(type);
            throw new NoClassDefFoundError("org.objectweb.asm.MethodVisitor");
        }
        
        /// <summary>
        /// Nothing is stored on an instance; every other member is static.
        /// </summary>
        [LineNumberTable(51)]
        internal Utils() : 
                base()
        {
        }
        
        /// <summary>
        /// Appends a member name to the slashed owner: ("oracle.jdbc.Foo", "bar") gives
        /// "oracle/jdbc/Foo/bar"; only the first argument is slashed, so dots in name stay.
        /// </summary>
        [LineNumberTable(65)]
        internal static string makeSlashed(string text, string name)
        {
            return new StringBuilder().append(makeSlashed(text)).append('/').append(name).ToString();
        }
        
        /// <summary>
        /// Mirrors loadOpcode's grouping with store values: int-like types give 54, long 55, float
        /// 56, double 57, and every other name, arrays and void included, 58.
        /// </summary>
        [LineNumberTable(new byte[] {
                    113, 103, 255, 34, 69, 131, 109, 131, 109, 131, 
                    109, 131})]
        internal static int storeOpcode(java.lang.Class type)
        {
            string text = type.getName();
            if ((((((("boolean" == text) || ("byte" == text)) || ("char" == text)) || ("short" == text)) || ("int" == text)))) 
            {
                return 54;
            }
            if (("long" == text))
            {
                return 55;
            }
            if (("float" == text))
            {
                return 56;
            }
            if (("double" == text))
            {
                return 57;
            }
            return 58;
        }
    }
}
