/*
 * Defines the contract for the properties of a queued message, plus two Java-style enums its
 * getters return. Values callers may set (correlation, delay, expiration, priority, recipients,
 * sender, exception queue) sit beside values with only getters, such as state, enqueue time,
 * dequeue attempt count, transaction group and previous queue message ID. DeliveryMode and
 * MessageState each map an integer code back to a fixed instance through a static lookup that
 * falls back to a default for any unmatched code. The two constants appear twice, on the interface
 * and in __Fields, and both copies must hold the same values.
 */
#nullable disable
namespace oracle.jdbc.aq
{
    public interface AQMessageProperties
    {
        /// <summary>
        /// As const values they are copied into each caller at compile time, so changing one means
        /// recompiling its users.
        /// </summary>
        public const int MESSAGE_NO_DELAY = 0;
        
        public const int MESSAGE_NO_EXPIRATION = -1;
        
        /// <summary>
        /// HideFromJava keeps this nested class out of the Java view; it repeats both constants, so
        /// a change to one copy needs the same change in the other.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute]
        public static class __Fields
        {
            public const int MESSAGE_NO_DELAY = 0;
            
            public const int MESSAGE_NO_EXPIRATION = -1;
        }
        
        /// <summary>
        /// Getter only: this interface gives callers no way to set the count.
        /// </summary>
        int getDequeueAttemptsCount();
        
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
        void setCorrelation(string str);
        
        string getCorrelation();
        
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
        void setDelay(int i);
        
        int getDelay();
        
        /// <summary>
        /// Like state and transaction group, this value has no setter in the interface.
        /// </summary>
        global::java.sql.Timestamp getEnqueueTime();
        
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
        void setExceptionQueue(string str);
        
        string getExceptionQueue();
        
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
        void setExpiration(int i);
        
        int getExpiration();
        
        /// <summary>
        /// Returns an instance of the nested MessageState enum defined below.
        /// </summary>
        oracle.jdbc.aq.AQMessageProperties.MessageState getState();
        
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
        void setPriority(int i);
        
        int getPriority();
        
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
        void setRecipientList(oracle.jdbc.aq.AQAgent[] aqaarr);
        
        oracle.jdbc.aq.AQAgent[] getRecipientList();
        
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
        void setSender(oracle.jdbc.aq.AQAgent aqa);
        
        oracle.jdbc.aq.AQAgent getSender();
        
        string getTransactionGroup();
        
        byte[] getPreviousQueueMessageId();
        
        /// <summary>
        /// Returns this interface's own DeliveryMode type, which is distinct from
        /// AQEnqueueOptions.DeliveryMode even though both name PERSISTENT and BUFFERED.
        /// </summary>
        oracle.jdbc.aq.AQMessageProperties.DeliveryMode getDeliveryMode();
        
        string toString();
        
        /// <summary>
        /// Two-instance enum with literal codes: PERSISTENT has code 1, BUFFERED code 2.
        /// </summary>
        [global::System.Serializable]
        public sealed class DeliveryMode : global::java.lang.Enum
        {
            static DeliveryMode()
            {
                oracle.jdbc.aq.AQMessageProperties.DeliveryMode.PersistentInstance = (new oracle.jdbc.aq.AQMessageProperties.DeliveryMode("PERSISTENT", 0, 1));
                oracle.jdbc.aq.AQMessageProperties.DeliveryMode.BufferedInstance = (new oracle.jdbc.aq.AQMessageProperties.DeliveryMode("BUFFERED", 1, 2));
                // PERSISTENT is listed first, so values()[0] is PERSISTENT.
                oracle.jdbc.aq.AQMessageProperties.DeliveryMode.allValues = (new oracle.jdbc.aq.AQMessageProperties.DeliveryMode[]{oracle.jdbc.aq.AQMessageProperties.DeliveryMode.PersistentInstance, oracle.jdbc.aq.AQMessageProperties.DeliveryMode.BufferedInstance});
            }
            
            internal static oracle.jdbc.aq.AQMessageProperties.DeliveryMode PersistentInstance;
            
            public static oracle.jdbc.aq.AQMessageProperties.DeliveryMode PERSISTENT
            {
                get
                {
                    return oracle.jdbc.aq.AQMessageProperties.DeliveryMode.PersistentInstance;
                }
            }

            internal static oracle.jdbc.aq.AQMessageProperties.DeliveryMode BufferedInstance;
            
            public static oracle.jdbc.aq.AQMessageProperties.DeliveryMode BUFFERED
            {
                get
                {
                    return oracle.jdbc.aq.AQMessageProperties.DeliveryMode.BufferedInstance;
                }
            }

            /// <summary>
            /// Set once from the constructor's third argument; getDeliveryMode(int) compares
            /// against it.
            /// </summary>
            private int code;
            
            private static oracle.jdbc.aq.AQMessageProperties.DeliveryMode[] allValues;
            
            public int getCode()
            {
                return code;
            }
            
            public static oracle.jdbc.aq.AQMessageProperties.DeliveryMode[] values()
            {
                // Hands out a copy so the shared array cannot be altered through the result.
                return (oracle.jdbc.aq.AQMessageProperties.DeliveryMode[])oracle.jdbc.aq.AQMessageProperties.DeliveryMode.allValues.Clone();
            }
            
            public static oracle.jdbc.aq.AQMessageProperties.DeliveryMode valueOf(string str)
            {
                return (oracle.jdbc.aq.AQMessageProperties.DeliveryMode)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<oracle.jdbc.aq.AQMessageProperties.DeliveryMode>.Value, str);
            }
            
            /// <summary>
            /// Only BUFFERED's code is tested: 2 gives BUFFERED, while anything else, for example
            /// 1, 0 or 99, gives PERSISTENT, so an unknown code never yields null or an exception.
            /// </summary>
            public static oracle.jdbc.aq.AQMessageProperties.DeliveryMode getDeliveryMode(int i)
            {
                if (i == oracle.jdbc.aq.AQMessageProperties.DeliveryMode.BufferedInstance.getCode())
                {
                    return oracle.jdbc.aq.AQMessageProperties.DeliveryMode.BufferedInstance;
                }
                return oracle.jdbc.aq.AQMessageProperties.DeliveryMode.PersistentInstance;
            }
            
            /// <summary>
            /// An empty static method; calling it makes the runtime run the static constructor so
            /// all instances exist.
            /// </summary>
            public static void RunStaticInit()
            {
            }
            
            /// <summary>
            /// Private so only the static constructor creates instances; i is stored as the code.
            /// </summary>
            private DeliveryMode(string name, int ordinal, int i)
            : base(name, ordinal)
            {
                this.code = i;
                global::System.GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Four states whose codes do not follow their ordinals: WAITING has ordinal 0 but code 1,
        /// READY ordinal 1 but code 0, while PROCESSED and EXPIRED have equal ordinal and code, 2
        /// and 3.
        /// </summary>
        [global::System.Serializable]
        public sealed class MessageState : global::java.lang.Enum
        {
            static MessageState()
            {
                oracle.jdbc.aq.AQMessageProperties.MessageState.WaitingInstance = (new oracle.jdbc.aq.AQMessageProperties.MessageState("WAITING", 0, 1));
                oracle.jdbc.aq.AQMessageProperties.MessageState.ReadyInstance = (new oracle.jdbc.aq.AQMessageProperties.MessageState("READY", 1, 0));
                oracle.jdbc.aq.AQMessageProperties.MessageState.ProcessedInstance = (new oracle.jdbc.aq.AQMessageProperties.MessageState("PROCESSED", 2, 2));
                oracle.jdbc.aq.AQMessageProperties.MessageState.ExpiredInstance = (new oracle.jdbc.aq.AQMessageProperties.MessageState("EXPIRED", 3, 3));
                // values() returns these in ordinal order, WAITING first, not in code order.
                oracle.jdbc.aq.AQMessageProperties.MessageState.allValues = (new oracle.jdbc.aq.AQMessageProperties.MessageState[]{oracle.jdbc.aq.AQMessageProperties.MessageState.WaitingInstance, oracle.jdbc.aq.AQMessageProperties.MessageState.ReadyInstance, oracle.jdbc.aq.AQMessageProperties.MessageState.ProcessedInstance, oracle.jdbc.aq.AQMessageProperties.MessageState.ExpiredInstance});
            }
            
            internal static oracle.jdbc.aq.AQMessageProperties.MessageState WaitingInstance;
            
            public static oracle.jdbc.aq.AQMessageProperties.MessageState WAITING
            {
                get
                {
                    return oracle.jdbc.aq.AQMessageProperties.MessageState.WaitingInstance;
                }
            }

            internal static oracle.jdbc.aq.AQMessageProperties.MessageState ReadyInstance;
            
            public static oracle.jdbc.aq.AQMessageProperties.MessageState READY
            {
                get
                {
                    return oracle.jdbc.aq.AQMessageProperties.MessageState.ReadyInstance;
                }
            }

            internal static oracle.jdbc.aq.AQMessageProperties.MessageState ProcessedInstance;
            
            public static oracle.jdbc.aq.AQMessageProperties.MessageState PROCESSED
            {
                get
                {
                    return oracle.jdbc.aq.AQMessageProperties.MessageState.ProcessedInstance;
                }
            }

            internal static oracle.jdbc.aq.AQMessageProperties.MessageState ExpiredInstance;
            
            public static oracle.jdbc.aq.AQMessageProperties.MessageState EXPIRED
            {
                get
                {
                    return oracle.jdbc.aq.AQMessageProperties.MessageState.ExpiredInstance;
                }
            }

            /// <summary>
            /// Set from the constructor and compared by getMessageState(int); it is independent of
            /// ordinal().
            /// </summary>
            private int code;
            
            private static oracle.jdbc.aq.AQMessageProperties.MessageState[] allValues;
            
            public int getCode()
            {
                return code;
            }
            
            public static oracle.jdbc.aq.AQMessageProperties.MessageState[] values()
            {
                return (oracle.jdbc.aq.AQMessageProperties.MessageState[])oracle.jdbc.aq.AQMessageProperties.MessageState.allValues.Clone();
            }
            
            public static oracle.jdbc.aq.AQMessageProperties.MessageState valueOf(string str)
            {
                return (oracle.jdbc.aq.AQMessageProperties.MessageState)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<oracle.jdbc.aq.AQMessageProperties.MessageState>.Value, str);
            }
            
            /// <summary>
            /// Tests WAITING, READY and PROCESSED codes in turn and returns EXPIRED for everything
            /// else, so code 3 and unmatched codes such as -1 or 7 all give EXPIRED; a new state
            /// must be tested before this fallback.
            /// </summary>
            public static oracle.jdbc.aq.AQMessageProperties.MessageState getMessageState(int i)
            {
                if (i == oracle.jdbc.aq.AQMessageProperties.MessageState.WaitingInstance.getCode())
                {
                    return oracle.jdbc.aq.AQMessageProperties.MessageState.WaitingInstance;
                }
                if (i == oracle.jdbc.aq.AQMessageProperties.MessageState.ReadyInstance.getCode())
                {
                    return oracle.jdbc.aq.AQMessageProperties.MessageState.ReadyInstance;
                }
                if (i == oracle.jdbc.aq.AQMessageProperties.MessageState.ProcessedInstance.getCode())
                {
                    return oracle.jdbc.aq.AQMessageProperties.MessageState.ProcessedInstance;
                }
                return oracle.jdbc.aq.AQMessageProperties.MessageState.ExpiredInstance;
            }
            
            public static void RunStaticInit()
            {
            }
            
            /// <summary>
            /// Private so the four static instances are the only ones; name and ordinal go to
            /// java.lang.Enum.
            /// </summary>
            private MessageState(string name, int ordinal, int i)
            : base(name, ordinal)
            {
                this.code = i;
                global::System.GC.KeepAlive(this);
            }
        }
        
    }
}
