/*
 * Holds the settings for one enqueue call as a mutable set of fields, each with a plain getter and
 * setter and a default chosen in the constructor. Three nested Java-style enum classes supply the
 * allowed values for sequence deviation, visibility and delivery mode. Each constant carries an
 * integer code, read with getCode(), that is separate from its ordinal. The constructor reads
 * those enums' static instances, so each enum's static constructor has run before the first
 * options object is returned; DeliveryMode in turn reads its codes from
 * AQDequeueOptions.DeliveryFilter. Setters perform no checks and store exactly what they are
 * given, including null.
 */
#nullable disable
namespace oracle.jdbc.aq
{
    public class AQEnqueueOptions : global::java.lang.Object
    {
        /// <summary>
        /// A const bool is folded into every caller at compile time, so changing it means
        /// recompiling the code that reads it.
        /// </summary>
        public const bool TRACE = false;
        
        /// <summary>
        /// Null by default; afterwards it holds whatever array reference setRelativeMessageId
        /// received, not a copy of it.
        /// </summary>
        private byte[] attrRelativeMessageId;
        
        private oracle.jdbc.aq.AQEnqueueOptions.SequenceDeviationOption attrSequenceDeviation;
        
        private oracle.jdbc.aq.AQEnqueueOptions.VisibilityOption attrVisibility;
        
        private oracle.jdbc.aq.AQEnqueueOptions.DeliveryMode attrDeliveryMode;
        
        private bool retrieveMsgId;
        
        /// <summary>
        /// Has no initializer and the constructor does not set it, so it stays null until
        /// setTransformation is called.
        /// </summary>
        private string transformation;
        
        /// <summary>
        /// Sets every field except transformation: no relative message ID, BOTTOM deviation,
        /// ON_COMMIT visibility, PERSISTENT delivery, and message ID retrieval off.
        /// </summary>
        public AQEnqueueOptions() : base()
        {
            attrRelativeMessageId = null;
            attrSequenceDeviation = oracle.jdbc.aq.AQEnqueueOptions.SequenceDeviationOption.BottomInstance;
            attrVisibility = oracle.jdbc.aq.AQEnqueueOptions.VisibilityOption.OnCommitInstance;
            attrDeliveryMode = oracle.jdbc.aq.AQEnqueueOptions.DeliveryMode.PersistentInstance;
            retrieveMsgId = false;
        }
        
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
        [global::System.Obsolete]
        public virtual void setRelativeMessageId(byte[] barr)
        {
            // Keeps the caller's array itself, so later changes the caller makes to its contents
            // show through getRelativeMessageId; passing null puts the field back to its default.
            attrRelativeMessageId = barr;
        }
        
        public virtual byte[] getRelativeMessageId()
        {
            return attrRelativeMessageId;
        }
        
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
        [global::System.Obsolete]
        public virtual void setSequenceDeviation(oracle.jdbc.aq.AQEnqueueOptions.SequenceDeviationOption aqeosdo)
        {
            // No null check, so a null stored here comes back unchanged from getSequenceDeviation;
            // the same holds for setVisibility and setDeliveryMode.
            attrSequenceDeviation = aqeosdo;
        }
        
        public virtual oracle.jdbc.aq.AQEnqueueOptions.SequenceDeviationOption getSequenceDeviation()
        {
            return attrSequenceDeviation;
        }
        
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
        public virtual void setVisibility(oracle.jdbc.aq.AQEnqueueOptions.VisibilityOption aqeovo)
        {
            attrVisibility = aqeovo;
        }
        
        public virtual oracle.jdbc.aq.AQEnqueueOptions.VisibilityOption getVisibility()
        {
            return attrVisibility;
        }
        
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
        public virtual void setDeliveryMode(oracle.jdbc.aq.AQEnqueueOptions.DeliveryMode aqeodm)
        {
            attrDeliveryMode = aqeodm;
        }
        
        public virtual oracle.jdbc.aq.AQEnqueueOptions.DeliveryMode getDeliveryMode()
        {
            return attrDeliveryMode;
        }
        
        public virtual void setRetrieveMessageId(bool b)
        {
            // Only records the flag; nothing in this class reads it except getRetrieveMessageId.
            retrieveMsgId = b;
        }
        
        public virtual bool getRetrieveMessageId()
        {
            return retrieveMsgId;
        }
        
        public virtual void setTransformation(string str)
        {
            transformation = str;
        }
        
        public virtual string getTransformation()
        {
            return transformation;
        }
        
        /// <summary>
        /// Java-style enum with exactly three instances, built in the static constructor; the
        /// private constructor prevents any others, so two values can be compared by reference.
        /// </summary>
        [global::System.Serializable]
        public sealed class SequenceDeviationOption : global::java.lang.Enum
        {
            static SequenceDeviationOption()
            {
                // Ordinal and code differ: BOTTOM is ordinal 0 with code 0, BEFORE ordinal 1 with
                // code 2, TOP ordinal 2 with code 3, so no constant has code 1 and getCode()
                // cannot be replaced by ordinal().
                oracle.jdbc.aq.AQEnqueueOptions.SequenceDeviationOption.BottomInstance = (new oracle.jdbc.aq.AQEnqueueOptions.SequenceDeviationOption("BOTTOM", 0, 0));
                oracle.jdbc.aq.AQEnqueueOptions.SequenceDeviationOption.BeforeInstance = (new oracle.jdbc.aq.AQEnqueueOptions.SequenceDeviationOption("BEFORE", 1, 2));
                oracle.jdbc.aq.AQEnqueueOptions.SequenceDeviationOption.TopInstance = (new oracle.jdbc.aq.AQEnqueueOptions.SequenceDeviationOption("TOP", 2, 3));
                // The order here is the order values() returns, and the array must list every
                // instance created above.
                oracle.jdbc.aq.AQEnqueueOptions.SequenceDeviationOption.allValues = (new oracle.jdbc.aq.AQEnqueueOptions.SequenceDeviationOption[]{oracle.jdbc.aq.AQEnqueueOptions.SequenceDeviationOption.BottomInstance, oracle.jdbc.aq.AQEnqueueOptions.SequenceDeviationOption.BeforeInstance, oracle.jdbc.aq.AQEnqueueOptions.SequenceDeviationOption.TopInstance});
            }
            
            /// <summary>
            /// Assigned once by the static constructor; the BOTTOM property returns this same
            /// object on every read.
            /// </summary>
            internal static oracle.jdbc.aq.AQEnqueueOptions.SequenceDeviationOption BottomInstance;
            
            public static oracle.jdbc.aq.AQEnqueueOptions.SequenceDeviationOption BOTTOM
            {
                get
                {
                    return oracle.jdbc.aq.AQEnqueueOptions.SequenceDeviationOption.BottomInstance;
                }
            }

            internal static oracle.jdbc.aq.AQEnqueueOptions.SequenceDeviationOption BeforeInstance;
            
            public static oracle.jdbc.aq.AQEnqueueOptions.SequenceDeviationOption BEFORE
            {
                get
                {
                    return oracle.jdbc.aq.AQEnqueueOptions.SequenceDeviationOption.BeforeInstance;
                }
            }

            internal static oracle.jdbc.aq.AQEnqueueOptions.SequenceDeviationOption TopInstance;
            
            public static oracle.jdbc.aq.AQEnqueueOptions.SequenceDeviationOption TOP
            {
                get
                {
                    return oracle.jdbc.aq.AQEnqueueOptions.SequenceDeviationOption.TopInstance;
                }
            }

            /// <summary>
            /// The third constructor argument, returned by getCode().
            /// </summary>
            private int mode;
            
            private static oracle.jdbc.aq.AQEnqueueOptions.SequenceDeviationOption[] allValues;
            
            public static oracle.jdbc.aq.AQEnqueueOptions.SequenceDeviationOption[] values()
            {
                // Returns a fresh copy, so a caller can reorder or overwrite the result without
                // changing the shared allValues array.
                return (oracle.jdbc.aq.AQEnqueueOptions.SequenceDeviationOption[])oracle.jdbc.aq.AQEnqueueOptions.SequenceDeviationOption.allValues.Clone();
            }
            
            public static oracle.jdbc.aq.AQEnqueueOptions.SequenceDeviationOption valueOf(string str)
            {
                // Matches the constant's name, such as "BEFORE", through java.lang.Enum.valueOf,
                // not its code; an unknown name makes Enum.valueOf throw.
                return (oracle.jdbc.aq.AQEnqueueOptions.SequenceDeviationOption)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<oracle.jdbc.aq.AQEnqueueOptions.SequenceDeviationOption>.Value, str);
            }
            
            public int getCode()
            {
                return mode;
            }
            
            /// <summary>
            /// Empty body: a call is enough to make the runtime run the static constructor first,
            /// so every instance exists once it returns.
            /// </summary>
            public static void RunStaticInit()
            {
            }
            
            /// <summary>
            /// Private so the static constructor's instances stay the only ones; name and ordinal
            /// go to java.lang.Enum and i becomes the code.
            /// </summary>
            private SequenceDeviationOption(string name, int ordinal, int i)
            : base(name, ordinal)
            {
                this.mode = i;
                global::System.GC.KeepAlive(this);
            }
        }
        
        [global::System.Serializable]
        public sealed class VisibilityOption : global::java.lang.Enum
        {
            static VisibilityOption()
            {
                // ON_COMMIT has ordinal 0 but code 2, IMMEDIATE ordinal 1 and code 1; listing
                // ON_COMMIT first also makes it values()[0].
                oracle.jdbc.aq.AQEnqueueOptions.VisibilityOption.OnCommitInstance = (new oracle.jdbc.aq.AQEnqueueOptions.VisibilityOption("ON_COMMIT", 0, 2));
                oracle.jdbc.aq.AQEnqueueOptions.VisibilityOption.ImmediateInstance = (new oracle.jdbc.aq.AQEnqueueOptions.VisibilityOption("IMMEDIATE", 1, 1));
                oracle.jdbc.aq.AQEnqueueOptions.VisibilityOption.allValues = (new oracle.jdbc.aq.AQEnqueueOptions.VisibilityOption[]{oracle.jdbc.aq.AQEnqueueOptions.VisibilityOption.OnCommitInstance, oracle.jdbc.aq.AQEnqueueOptions.VisibilityOption.ImmediateInstance});
            }
            
            internal static oracle.jdbc.aq.AQEnqueueOptions.VisibilityOption OnCommitInstance;
            
            public static oracle.jdbc.aq.AQEnqueueOptions.VisibilityOption ON_COMMIT
            {
                get
                {
                    return oracle.jdbc.aq.AQEnqueueOptions.VisibilityOption.OnCommitInstance;
                }
            }

            internal static oracle.jdbc.aq.AQEnqueueOptions.VisibilityOption ImmediateInstance;
            
            public static oracle.jdbc.aq.AQEnqueueOptions.VisibilityOption IMMEDIATE
            {
                get
                {
                    return oracle.jdbc.aq.AQEnqueueOptions.VisibilityOption.ImmediateInstance;
                }
            }

            private int mode;
            
            private static oracle.jdbc.aq.AQEnqueueOptions.VisibilityOption[] allValues;
            
            public static oracle.jdbc.aq.AQEnqueueOptions.VisibilityOption[] values()
            {
                return (oracle.jdbc.aq.AQEnqueueOptions.VisibilityOption[])oracle.jdbc.aq.AQEnqueueOptions.VisibilityOption.allValues.Clone();
            }
            
            public static oracle.jdbc.aq.AQEnqueueOptions.VisibilityOption valueOf(string str)
            {
                return (oracle.jdbc.aq.AQEnqueueOptions.VisibilityOption)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<oracle.jdbc.aq.AQEnqueueOptions.VisibilityOption>.Value, str);
            }
            
            public int getCode()
            {
                return mode;
            }
            
            /// <summary>
            /// As in SequenceDeviationOption, calling it only forces the static constructor to run.
            /// </summary>
            public static void RunStaticInit()
            {
            }
            
            private VisibilityOption(string name, int ordinal, int i)
            : base(name, ordinal)
            {
                this.mode = i;
                global::System.GC.KeepAlive(this);
            }
        }
        
        [global::System.Serializable]
        public sealed class DeliveryMode : global::java.lang.Enum
        {
            static DeliveryMode()
            {
                // Unlike the other two enums, these codes are not literals but are copied from
                // getCode() of AQDequeueOptions.DeliveryFilter.lb and .lc, so that class is
                // initialized first and the codes here equal its codes.
                oracle.jdbc.aq.AQEnqueueOptions.DeliveryMode.PersistentInstance = (new oracle.jdbc.aq.AQEnqueueOptions.DeliveryMode("PERSISTENT", 0, global::oracle.jdbc.aq.AQDequeueOptions.DeliveryFilter.lb.getCode()));
                oracle.jdbc.aq.AQEnqueueOptions.DeliveryMode.BufferedInstance = (new oracle.jdbc.aq.AQEnqueueOptions.DeliveryMode("BUFFERED", 1, global::oracle.jdbc.aq.AQDequeueOptions.DeliveryFilter.lc.getCode()));
                // PERSISTENT comes first, matching its ordinal 0, and is also the constructor's
                // default delivery mode.
                oracle.jdbc.aq.AQEnqueueOptions.DeliveryMode.allValues = (new oracle.jdbc.aq.AQEnqueueOptions.DeliveryMode[]{oracle.jdbc.aq.AQEnqueueOptions.DeliveryMode.PersistentInstance, oracle.jdbc.aq.AQEnqueueOptions.DeliveryMode.BufferedInstance});
            }
            
            internal static oracle.jdbc.aq.AQEnqueueOptions.DeliveryMode PersistentInstance;
            
            public static oracle.jdbc.aq.AQEnqueueOptions.DeliveryMode PERSISTENT
            {
                get
                {
                    return oracle.jdbc.aq.AQEnqueueOptions.DeliveryMode.PersistentInstance;
                }
            }

            internal static oracle.jdbc.aq.AQEnqueueOptions.DeliveryMode BufferedInstance;
            
            public static oracle.jdbc.aq.AQEnqueueOptions.DeliveryMode BUFFERED
            {
                get
                {
                    return oracle.jdbc.aq.AQEnqueueOptions.DeliveryMode.BufferedInstance;
                }
            }

            /// <summary>
            /// Filled from the DeliveryFilter code at construction and returned by getCode().
            /// </summary>
            private int mode;
            
            private static oracle.jdbc.aq.AQEnqueueOptions.DeliveryMode[] allValues;
            
            public static oracle.jdbc.aq.AQEnqueueOptions.DeliveryMode[] values()
            {
                return (oracle.jdbc.aq.AQEnqueueOptions.DeliveryMode[])oracle.jdbc.aq.AQEnqueueOptions.DeliveryMode.allValues.Clone();
            }
            
            public static oracle.jdbc.aq.AQEnqueueOptions.DeliveryMode valueOf(string str)
            {
                return (oracle.jdbc.aq.AQEnqueueOptions.DeliveryMode)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<oracle.jdbc.aq.AQEnqueueOptions.DeliveryMode>.Value, str);
            }
            
            public int getCode()
            {
                return mode;
            }
            
            public static void RunStaticInit()
            {
            }
            
            private DeliveryMode(string name, int ordinal, int i)
            : base(name, ordinal)
            {
                this.mode = i;
                global::System.GC.KeepAlive(this);
            }
        }
        
    }
}
