/*
 * Checks the helpers the proxy generator uses to turn a java.lang.Class into JVM descriptors,
 * local-slot sizes and load, store and return opcodes. These work from the class alone and return
 * plain strings and numbers. The helpers that write instructions take a method visitor, which is
 * null in every call here. The tests expect such a call either to end with NoClassDefFoundError,
 * whose message names the ASM class it needed, or to pass untouched when the conversion needs no
 * instruction.
 */
using ikvm.@internal;
using oracle.jdbc.proxy;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// The proxy generator's bytecode helpers (proxy/Utils): the Java type and method descriptors and the local-slot
    /// opcodes they work out for a class, and the emitting helpers, which end with NoClassDefFoundError in this build
    /// because ASM, the bytecode library they write through, is not in it.
    /// </summary>
    public class ProxyUtilsTests
    {
        [Fact]
        public void ClassesGiveTheirJavaTypeDescriptors()
        {
            // A reference class becomes "L", its name with dots turned into slashes, then ";".
            Assert.Equal("Ljava/lang/String;", Utils.makeType(ClassLiteral<string>.Value));
            // A nested class keeps the "$" of its JVM binary name, as the descriptor comes from
            // the Java class name.
            Assert.Equal("Loracle/jdbc/OracleConnection$DatabaseShutdownMode;", Utils.makeType(ClassLiteral<oracle.jdbc.OracleConnection.DatabaseShutdownMode>.Value));
            // An array adds one "[" per dimension before its element's descriptor, so byte[][]
            // gives "[[B".
            Assert.Equal("[I", Utils.makeType(ClassLiteral<int[]>.Value));
            Assert.Equal("[Ljava/lang/String;", Utils.makeType(ClassLiteral<string[]>.Value));
            Assert.Equal("[[B", Utils.makeType(ClassLiteral<byte[][]>.Value));
            // Primitives and void get single letters, and boolean is "Z" so that it does not clash
            // with byte's "B".
            Assert.Equal("Z", Utils.makeType(java.lang.Boolean.TYPE));
            Assert.Equal("B", Utils.makeType(java.lang.Byte.TYPE));
            Assert.Equal("V", Utils.makeType(java.lang.Void.TYPE));
            // makeSlashed turns the dots of the class name into slashes and appends "/" and the
            // member name as it is.
            Assert.Equal("java/sql/Connection/close", Utils.makeSlashed("java.sql.Connection", "close"));
        }

        [Fact]
        public void MethodDescriptorsListTheParametersThenTheReturnType()
        {
            // int gives "I" and String gives "Ljava/lang/String;", so the parameters read
            // "(ILjava/lang/String;)" and void's "V" follows the closing parenthesis.
            Assert.Equal("(ILjava/lang/String;)V", Utils.makeSignature(new java.lang.Class[] { java.lang.Integer.TYPE, ClassLiteral<string>.Value }, java.lang.Void.TYPE));
            // long is "J", so byte[] and long make "([BJ)".
            Assert.Equal("([BJ)Ljava/sql/Blob;", Utils.makeSignature(new java.lang.Class[] { ClassLiteral<byte[]>.Value, java.lang.Long.TYPE }, ClassLiteral<java.sql.Blob>.Value));
            Assert.Equal("()Z", Utils.makeSignature(new java.lang.Class[0], java.lang.Boolean.TYPE));
            // Exception names are slashed internal names with no "L" or ";" around them.
            Assert.Equal(new[] { "java/sql/SQLException" }, Utils.makeThrowables(new java.lang.Class[] { ClassLiteral<java.sql.SQLException>.Value }));
            // No exceptions give null, not an empty array.
            Assert.Null(Utils.makeThrowables(new java.lang.Class[0]));
        }

        /// <summary>
        /// Each row gives the type, its local-slot count and its load, store and return opcodes.
        /// int and boolean share a row because the JVM handles boolean as an int. String and int[]
        /// share one because both are references. long and double take two slots.
        /// </summary>
        [Theory]
        [InlineData("int", 1, 21, 54, 172)]
        [InlineData("boolean", 1, 21, 54, 172)]
        [InlineData("long", 2, 22, 55, 173)]
        [InlineData("float", 1, 23, 56, 174)]
        [InlineData("double", 2, 24, 57, 175)]
        [InlineData("java.lang.String", 1, 25, 58, 176)]
        [InlineData("[I", 1, 25, 58, 176)]
        public void SlotsAndOpcodesFollowTheType(string type, int size, int load, int store, int ret)
        {
            // Any name that ClassOf does not list falls to String.
            java.lang.Class cls = ClassOf(type);

            Assert.Equal(size, Utils.varSize(cls));
            Assert.Equal(load, Utils.loadOpcode(cls));
            Assert.Equal(store, Utils.storeOpcode(cls));
            Assert.Equal(ret, Utils.returnOpcode(cls));
        }

        [Fact]
        public void VoidReturnsWithItsOwnOpcodeAndIsNoPrimitiveHere()
        {
            // Void has a return opcode of its own, one above the reference return in the rows
            // above.
            Assert.Equal(177, Utils.returnOpcode(java.lang.Void.TYPE));
            // isPrimitive leaves void out, although Class.isPrimitive counts void.TYPE.
            Assert.False(Utils.isPrimitive(java.lang.Void.TYPE));
            Assert.True(Utils.isPrimitive(java.lang.Character.TYPE));
            // The boxed Integer class is not primitive; only Integer.TYPE is.
            Assert.False(Utils.isPrimitive(ClassLiteral<java.lang.Integer>.Value));
        }

        [Fact]
        public void EmittingEndsWithoutTheBytecodeLibrary()
        {
            // The error names the ASM class the helper needs, and it comes before the null visitor
            // would matter.
            Assert.Equal("org.objectweb.asm.MethodVisitor", Assert.Throws<java.lang.NoClassDefFoundError>(() => Utils.loadConst(null, 3)).getMessage());
            Assert.Equal("org.objectweb.asm.MethodVisitor", Assert.Throws<java.lang.NoClassDefFoundError>(() => Utils.autoBox(null, java.lang.Integer.TYPE)).getMessage());
            Assert.Equal("org.objectweb.asm.MethodVisitor", Assert.Throws<java.lang.NoClassDefFoundError>(() => Utils.cast(null, ClassLiteral<object>.Value, ClassLiteral<java.sql.Blob>.Value)).getMessage());
            // A reference class is loaded through ASM's Type.
            Assert.Equal("org.objectweb.asm.Type", Assert.Throws<java.lang.NoClassDefFoundError>(() => Utils.loadClass(null, ClassLiteral<string>.Value)).getMessage());
        }

        /// <summary>
        /// These calls need no instruction, so they return without touching the visitor or ASM.
        /// </summary>
        [Fact]
        public void WhatNeedsNoInstructionPassesAndLargeConstantsAreRefused()
        {
            // The same reference class, two primitives, and a reference boxed from void need nothing.
            Utils.cast(null, ClassLiteral<string>.Value, ClassLiteral<string>.Value);
            // A primitive to primitive cast emits nothing here, even when the two types differ.
            Utils.cast(null, java.lang.Integer.TYPE, java.lang.Long.TYPE);
            Utils.autoBox(null, java.lang.Void.TYPE);

            // A constant of 200 is refused with a RuntimeException before any instruction is
            // written, while 3 gets as far as the visitor.
            Assert.Equal("do not know how to load 200", Assert.Throws<java.lang.RuntimeException>(() => Utils.loadConst(null, 200)).getMessage());
        }

        /// <summary>
        /// Only the names in the Theory rows map to their classes. Anything else, including
        /// "java.lang.String", becomes String, so a new reference row with another name would still
        /// test String.
        /// </summary>
        private static java.lang.Class ClassOf(string type)
        {
            switch (type)
            {
                case "int": return java.lang.Integer.TYPE;
                case "boolean": return java.lang.Boolean.TYPE;
                case "long": return java.lang.Long.TYPE;
                case "float": return java.lang.Float.TYPE;
                case "double": return java.lang.Double.TYPE;
                case "[I": return ClassLiteral<int[]>.Value;
                default: return ClassLiteral<string>.Value;
            }
        }
    }
}
