/*
 * Binds Oracle timestamp datums. The constructor takes the shared copying binder from
 * OraclePreparedStatementReadOnly and calls init to set this binder's type code and byte length.
 * copyingBinder then hands back that shared instance.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace oracle.jdbc.driver
{
	/// <summary>  OracleTimestamp Binder
    /// </summary>
    [SourceFile("OraclePreparedStatement.java")]
    [Modifiers(Modifiers.Super)]
    sealed class OracleTimestampBinder:DatumBinder
    {
        /// <summary>  This variable is used for debugging purposes </summary>
        public const bool TRACE = false;

        internal Binder theTimestampCopyingBinder;
		
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static string _Copyright_2007_Oracle_All_Rights_Reserved_ = null;
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {208, 77, 225, 232, 52, 235, 78, 136}
)]
        internal OracleTimestampBinder():base()
        {
            // This comes from a static field, so every instance returns the same copying binder.
            theTimestampCopyingBinder = OraclePreparedStatementReadOnly.theStaticTimestampCopyingBinder;
            init(this);
        }
		
		
        /// <summary>
        /// Static and taking any Binder, so these type and length settings can be applied to a
        /// binder other than this one.
        /// </summary>
        [LineNumberTable(new byte[] {208, 77, 219, 107, 136}
)]
        internal static void  init(Binder self)
        {
            self.type = 180;

            self.bytelen = 11;
        }
		
		
        internal override Binder copyingBinder()
        {
            return theTimestampCopyingBinder;
        }
    }
}
