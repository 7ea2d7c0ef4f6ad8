/*
 * A driver-package subclass of oracle.jdbc.internal.OracleTypes that adds only a debug flag and an
 * internal constructor, so its type constants all come from the base class.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace oracle.jdbc.driver
{
    [Modifiers(Modifiers.Super)]
    sealed class OracleTypes : oracle.jdbc.@internal.OracleTypes
    {
        /// <summary>  This variable is used for debugging purposes </summary>
        public const bool TRACE = false;
		
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(26)]
        internal OracleTypes():base()
        {
        }
        
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static string _Copyright_2007_Oracle_All_Rights_Reserved_ = null;
    }
}
