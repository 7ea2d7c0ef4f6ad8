namespace oracle.jdbc.driver
{
	using OracleConnection = oracle.jdbc.@internal.OracleConnection;

    using IKVM.Attributes;

    using System.Runtime.CompilerServices;
	
	
	/// <summary> OutRawAccessor is the accessor which performs data-conversion for an OUT
    /// RAW parameter
    /// </summary>
    /// <seealso cref="OracleStatement.registerOutParameter(int, int)">
    /// 
    /// </seealso>
    class OutRawAccessor : RawCommonAccessor
    {
        /// <summary>  The maximum length to use for a OUT RAW parameter (for an Oracle8
        /// database server or later).
        /// </summary>
        internal const int MAXLENGTH_NEW = 32767;

        /// <summary>  The maximum length to use for a OUT RAW parameter (for an Oracle7 or
        /// Oracle8 database server).
        /// </summary>
        internal const int MAXLENGTH_OLD = 32767;

        /// <summary>  This variable is used for debugging purposes </summary>
        public const bool TRACE = false;
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static string _Copyright_2007_Oracle_All_Rights_Reserved_;
		
		
		static OutRawAccessor()
        {
            RawCommonAccessor.TriggerInit();
            _Copyright_2007_Oracle_All_Rights_Reserved_ = null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void TriggerInit()
        {
        }
		
        /// <summary>  Creates an OutRawAccessor for an OUT RAW parameter.
        /// </summary>
        [LineNumberTable(new byte[]{159, 136, 98, 136, 109, 140}
),ThrowsAttribute(typeof(java.sql.SQLException))]
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal OutRawAccessor(OracleStatement stmt, int maxLength, short form, int externalType):base()
        {
            // Sets type code 23 as both the internal and external type, marked as an OUT
            // parameter, before the lengths are worked out.
            init(stmt, 23, 23, form, true);
            initForDataAccess(externalType, maxLength, null);
        }
		
        /// <summary> This method is used to set the internal types maximum size
        /// 
        /// </summary>
        [LineNumberTable(new byte[] {159, 178, 99, 135, 119, 141, 139, 109, 135, 140}
), ThrowsAttribute(typeof(java.sql.SQLException))]
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override void  initForDataAccess(int parameterType, int maxLength, string value)
        {
            // if 'type' is available, use it instead of external type
            if (parameterType != 0)
                this.externalType = parameterType;
			
            // Both limits are 32767, so the version test does not change the result.
            if (statement.connection.getVersionNumber() >= 8000)
                // Oracle8 or later
                internalTypeMaxLength = MAXLENGTH_NEW;
            else
                // Oracle7 or Oracle8
                internalTypeMaxLength = MAXLENGTH_OLD;
			
            // Use the maximum length that the connection is willing to offer to
            // the user.  This is smaller than one (or both) of the former defaults.
            if (maxLength > 0 && maxLength < internalTypeMaxLength)
                internalTypeMaxLength = maxLength;
			
            // byteLength is the per-row pitch in rowSpaceByte, so it must be fixed before any row
            // offsets are computed in getBytes.
            byteLength = internalTypeMaxLength;
        }
		
		
        /// <summary> This method retieves a byte stream from the accessor.
        /// Used by application to implement
        /// getBytes() method.
        /// </summary>
        [ThrowsAttribute(typeof(java.sql.SQLException))]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {4, 130, 200, 110, 103, 231, 70, 146, 112, 144, 135, 175}
)]
        internal override byte[] getBytes(int rowIndex)
        {
            byte[] bytes = null;
			
            // No row buffer has been allocated yet, so there is no data to read; error 21 is
            // thrown.
            if (rowSpaceIndicator == null)
            {
                // throw the exception back to the caller, let him decide what to
                // do
                java.sql.SQLException e = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 21);
                e.fillInStackTrace();
                throw e;
            }
			
            // -1 in the indicator marks SQL NULL, for which null is returned rather than an empty
            // array.
            if (rowSpaceIndicator[indicatorIndex + rowIndex] != - 1)
            {
                int actualLength = rowSpaceIndicator[lengthIndex + rowIndex];
                // Rows sit byteLength apart, e.g. columnIndex 0, byteLength 100, row 3 starts at
                // byte 300.
                int startPosition = columnIndex + byteLength * rowIndex;
				
                bytes = new byte[actualLength];
				
                java.lang.System.arraycopy(rowSpaceByte, startPosition, bytes, 0, actualLength);
            }
            return bytes;
        }
    }
}
