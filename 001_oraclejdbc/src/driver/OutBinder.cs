using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace oracle.jdbc.driver
{
	

    /// <summary>  This is a binder that doesn't do anything. This is used for OUT binds </summary>
    [SourceFile("OraclePreparedStatement.java")]
    [Modifiers(Modifiers.Super)]
    sealed class OutBinder : Binder
    {
        /// <summary>  This variable is used for debugging purposes </summary>
        public const bool TRACE = false;
        /// <summary>
        /// Always null; this field is never read.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static string _Copyright_2007_Oracle_All_Rights_Reserved_ = null;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(21652)]
        internal OutBinder():base()
        {
        }


        /// <summary>
        /// No state, so the same instance can serve as its own copy.
        /// </summary>
        internal override Binder copyingBinder()
        {
            return this;
        }


        [LineNumberTable(new byte[] {208, 84, 51, 102, 134}
)]
        internal override void  bind(OraclePreparedStatement stmt, int bindPosition, int rankInBuffer, int rank, byte[] bindBytes, char[] bindChars, short[] bindIndicators, int bytePitch, int charPitch, int byteOffset, int charOffset, int lengthOffset, int indicatorOffset, bool clearPriorBindValues)
        {
            // Sends no value: the indicator is set to -1 and the length to 0, so only these two
            // slots are touched and the other buffers are left as they are.
            bindIndicators[indicatorOffset] = -1;
            bindIndicators[lengthOffset] = 0;
        }
    }
}
