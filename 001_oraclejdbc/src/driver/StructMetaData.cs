/*
 * Exposes the attributes of an Oracle object type as JDBC result-set metadata, with each attribute
 * treated as a one-based column. The constructor takes a StructDescriptor and caches its ADT type
 * and attribute type array. Per-column queries that inspect a type turn the column number into an
 * array index through getValidColumnIndex and then look at the OracleType at that position. The
 * type-name and class-name lookups fetch the java.sql.Types code through getColumnType and map it
 * with a switch. Properties that attributes lack, such as table name, catalog name or writability,
 * return fixed values, and errors are built by DatabaseError with no connection attached.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace oracle.jdbc.driver
{
	// Class oracle.jdbc.driver.StructMetaData
	[Implements(new string[] { "oracle.jdbc.internal.StructMetaData" })]
	[Modifiers(Modifiers.Super)]
	internal sealed class StructMetaData : global::java.lang.Object, global::oracle.jdbc.@internal.StructMetaData, global::oracle.jdbc.StructMetaData, global::oracle.jdbc.OracleResultSetMetaData, global::java.sql.ResultSetMetaData, global::java.sql.Wrapper
	{
		[LineNumberTable(new byte[]
		{
			159, 180, 136, 131, 114, 103, 167, 103,
			108, 145
		})]
		[Throws(new string[] { "java.sql.SQLException" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StructMetaData(global::oracle.sql.StructDescriptor a)
		{
			// A null descriptor is rejected before any field is assigned, so a constructed
			// instance has descriptor, otype and types all set.
			if (a == null)
			{
				global::java.sql.SQLException ex = DatabaseError.createSqlException(
					getConnectionDuringExceptionHandling(), 1,
					"illegal operation: descriptor is null");
				// Refilling the stack trace at the throw site makes it show this constructor
				// rather than the frames inside DatabaseError where the exception was created.
				global::java.lang.Throwable.instancehelper_fillInStackTrace(ex);
				throw ex;
			}
			descriptor = a;
			otype = a.getOracleTypeADT();
			// types comes from the ADT's attribute list: its length is the column count, and index
			// i describes column i + 1.
			types = otype.getAttrTypes();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		[LineNumberTable(new byte[]
		{
			161, 241, 132, 142, 114, 103, 167
		})]
		private int getValidColumnIndex(int column)
		{
			// Converts a one-based column to a zero-based index; with three attributes, column 1
			// gives 0 and column 3 gives 2, while column 0 or 4 falls outside the range and
			// throws.
			int num = column - 1;
			if (num < 0 || num >= types.Length)
			{
				global::java.sql.SQLException ex = DatabaseError.createSqlException(
					getConnectionDuringExceptionHandling(), 3,
					"getValidColumnIndex");
				global::java.lang.Throwable.instancehelper_fillInStackTrace(ex);
				throw ex;
			}
			return num;
		}

		// Returns null, so every exception raised by this class is created without a connection.
		protected internal global::oracle.jdbc.@internal.OracleConnection getConnectionDuringExceptionHandling() =>
			null;

		// Passes the column number to otype exactly as given, without the range check and
		// one-based conversion that the other per-column methods apply.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		[LineNumberTable(167)]
		public string getColumnName(int a)
			=> otype.getAttributeName(a);

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		[LineNumberTable(new byte[]
		{
			160, 119, 136
		})]
		public int getColumnType(int a)
		{
			// The result is the java.sql.Types code reported by the attribute's OracleType;
			// getColumnTypeName, getColumnClassName and getOracleColumnClassName all branch on
			// this value.
			int validColumnIndex = getValidColumnIndex(a);
			return types[validColumnIndex].getTypeCode();
		}

		// Counts every attribute, both inherited and locally declared.
		[Throws(new string[] { "java.sql.SQLException" })]
		[LineNumberTable(62)]
		public int getColumnCount()
			=> types.Length;

		// The local attribute count comes from the descriptor and is used by isInherited to locate
		// where inherited attributes end.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		[LineNumberTable(559)]
		public int getLocalColumnCount()
			=> descriptor.getLocalAttributeCount();

		// These flags are fixed, and the column number is neither used nor range-checked.
		[Throws(new string[] { "java.sql.SQLException" })]
		public bool isAutoIncrement(int a)
			=> false;

		[Throws(new string[] { "java.sql.SQLException" })]
		public bool isSearchable(int a)
			=> false;

		// Every column reports SecurityAttribute.kl regardless of a.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		[LineNumberTable(87)]
		public global::oracle.jdbc.OracleResultSetMetaData.SecurityAttribute getSecurityAttribute(
			int a)
			=> global::oracle.jdbc.OracleResultSetMetaData.SecurityAttribute.kl;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		[LineNumberTable(new byte[]
		{
			45, 136
		})]
		public bool isCurrency(int a)
		{
			int validColumnIndex = getValidColumnIndex(a);
			// Only NUMBER and FLOAT attribute types count as currency.
			return types[validColumnIndex] is global::oracle.jdbc.oracore.OracleTypeNUMBER ||
			       types[validColumnIndex] is global::oracle.jdbc.oracore.OracleTypeFLOAT;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		[LineNumberTable(new byte[]
		{
			57, 136
		})]
		public bool isCaseSensitive(int a)
		{
			int validColumnIndex = getValidColumnIndex(a);
			// Only CHAR attribute types are reported as case sensitive.
			return types[validColumnIndex] is global::oracle.jdbc.oracore.OracleTypeCHAR;
		}

		// 1 is ResultSetMetaData.columnNullable, returned for every column without checking the
		// index.
		[Throws(new string[] { "java.sql.SQLException" })]
		public int isNullable(int a)
			=> 1;

		[Throws(new string[] { "java.sql.SQLException" })]
		public bool isSigned(int a)
			=> true;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		[LineNumberTable(new byte[]
		{
			87, 136, 111, 117, 111, 149
		})]
		public int getColumnDisplaySize(int a)
		{
			// Only CHAR and RAW attributes carry a length to report; every other type yields 0.
			int validColumnIndex = getValidColumnIndex(a);
			if (types[validColumnIndex] is global::oracle.jdbc.oracore.OracleTypeCHAR)
			{
				return ((global::oracle.jdbc.oracore.OracleTypeCHAR)types[validColumnIndex]).getLength();
			}

			if (types[validColumnIndex] is global::oracle.jdbc.oracore.OracleTypeRAW)
			{
				return ((global::oracle.jdbc.oracore.OracleTypeRAW)types[validColumnIndex]).getLength();
			}

			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		[LineNumberTable(152)]
		public string getColumnLabel(int a)
			=> getColumnName(a);

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		[LineNumberTable(new byte[]
		{
			160, 68, 136, 111, 149
		})]
		public string getSchemaName(int a)
		{
			int validColumnIndex = getValidColumnIndex(a);
			// Only ADT-typed attributes have a schema of their own; any other attribute gets an
			// empty string rather than null.
			if (types[validColumnIndex] is global::oracle.jdbc.oracore.OracleTypeADT)
			{
				return ((global::oracle.jdbc.oracore.OracleTypeADT)types[validColumnIndex]).getSchemaName();
			}

			return "";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		[LineNumberTable(new byte[]
		{
			160, 81, 168
		})]
		public int getPrecision(int a)
		{
			// Precision and scale come straight from the attribute's OracleType, after the same
			// range check.
			int validColumnIndex = getValidColumnIndex(a);
			return types[validColumnIndex].getPrecision();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		[LineNumberTable(new byte[]
		{
			160, 92, 168
		})]
		public int getScale(int a)
		{
			int validColumnIndex = getValidColumnIndex(a);
			return types[validColumnIndex].getScale();
		}

		// Object attributes belong to no table or catalog, so both lookups return null.
		[Throws(new string[] { "java.sql.SQLException" })]
		public string getTableName(int a)
			=> null;

		[Throws(new string[] { "java.sql.SQLException" })]
		public string getCatalogName(int a)
			=> null;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		[LineNumberTable(new byte[]
		{
			160, 137, 104, 136, 223, 160, 231, 166,
			166, 166, 166, 166, 166, 166, 166, 166,
			166, 166, 166, 166, 166, 166, 166, 166,
			230, 73, 181, byte.MaxValue, 15, 69, 166, 166,
			230, 70
		})]
		public string getColumnTypeName(int a)
		{
			// getColumnType has already range-checked a, so the index lookup after it cannot throw
			// for the same value.
			int columnType = getColumnType(a);
			int validColumnIndex = getValidColumnIndex(a);
			// Codes 2002, 2003, 2007 and 2008 cast the attribute to OracleTypeADT for its full
			// type name, and 2006 casts it to OracleTypeREF and prefixes "REF "; 1111 and any
			// unlisted code give null.
			return columnType switch
			{
				-104 => "INTERVALDS",
				-103 => "INTERVALYM",
				-102 => "TIMESTAMP WITH LOCAL TIME ZONE",
				-101 => "TIMESTAMP WITH TIME ZONE",
				-15 => "NCHAR",
				-13 => "BFILE",
				-9 => "NVARCHAR",
				-2 => "RAW",
				1 => "CHAR",
				2 => "NUMBER",
				6 => "FLOAT",
				8 => "DOUBLE",
				12 => "VARCHAR",
				91 => "DATE",
				93 => "TIMESTAMP",
				100 => "BINARY_FLOAT",
				101 => "BINARY_DOUBLE",
				1111 => null,
				2004 => "BLOB",
				2005 => "CLOB",
				2011 => "NCLOB",
				2002 => ((global::oracle.jdbc.oracore.OracleTypeADT)types[validColumnIndex]).getFullName(),
				2003 => ((global::oracle.jdbc.oracore.OracleTypeADT)types[validColumnIndex]).getFullName(),
				2006 => "REF " + ((global::oracle.jdbc.oracore.OracleTypeREF)types[validColumnIndex]).getFullName(),
				2007 => ((global::oracle.jdbc.oracore.OracleTypeADT)types[validColumnIndex]).getFullName(),
				2008 => ((global::oracle.jdbc.oracore.OracleTypeADT)types[validColumnIndex]).getFullName(),
				3 => "DECIMAL",
				_ => null
			};
		}

		// Attributes are reported as read-write in no sense: not read-only, and not writable
		// either.
		[Throws(new string[] { "java.sql.SQLException" })]
		public bool isReadOnly(int a)
			=> false;

		[Throws(new string[] { "java.sql.SQLException" })]
		public bool isWritable(int a)
			=> false;

		[Throws(new string[] { "java.sql.SQLException" })]
		public bool isDefinitelyWritable(int a)
			=> false;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		[LineNumberTable(new byte[]
		{
			161, 1, 136, byte.MaxValue, 160, 206, 76, 166,
			230, 73, 166, 166, 166, 166, 166, 166,
			166, 173, 237, 70, 205, 237, 69, 173, 173, 173,
			237, 69
		})]
		public string getColumnClassName(int a)
		{
			int columnType = getColumnType(a);
			// LOB, BFILE, STRUCT, ARRAY, REF and OPAQUE codes take the name from the driver class
			// itself through ClassLiteral; 2008 maps to OracleStruct, the same as 2002.
			return columnType switch
			{
				-104 => "oracle.sql.INTERVALDS",
				-103 => "oracle.sql.INTERVALYM",
				-102 => "oracle.sql.TIMESTAMPLTZ",
				-101 => "oracle.sql.TIMESTAMPTZ",
				-15 => "java.lang.String",
				-13 => ikvm.@internal.ClassLiteral<OracleBfile>.Value.getName(),
				-9 => "java.lang.String",
				-2 => "byte[]",
				1 => "java.lang.String",
				2 => "java.math.BigDecimal",
				3 => "java.math.BigDecimal",
				6 => "java.math.BigDecimal",
				8 => "java.math.BigDecimal",
				12 => "java.lang.String",
				91 => "java.sql.Timestamp",
				93 => "oracle.sql.TIMESTAMP",
				1111 => null,
				2004 => ikvm.@internal.ClassLiteral<OracleBlob>.Value.getName(),
				2005 => ikvm.@internal.ClassLiteral<OracleClob>.Value.getName(),
				2011 => ikvm.@internal.ClassLiteral<OracleNClob>.Value.getName(),
				2002 => ikvm.@internal.ClassLiteral<OracleStruct>.Value.getName(),
				2003 => ikvm.@internal.ClassLiteral<OracleArray>.Value.getName(),
				2006 => ikvm.@internal.ClassLiteral<OracleRef>.Value.getName(),
				2007 => ikvm.@internal.ClassLiteral<OracleOpaque>.Value.getName(),
				2008 => ikvm.@internal.ClassLiteral<OracleStruct>.Value.getName(),
				_ => null
			};
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		[LineNumberTable(new byte[]
		{
			161, 94, 136, byte.MaxValue, 160, 200, 76, 166,
			230, 73, 166, 166, 166, 166, 166, 166,
			166, 166, 230, 70, 198, 166, 166, 166, 166, 166,
			230, 69
		})]
		public string getOracleColumnClassName(int a)
		{
			int columnType = getColumnType(a);
			// Gives the short Oracle type name of the value class; character codes collapse to
			// CHAR and the numeric codes 2, 3, 6 and 8 to NUMBER.
			return columnType switch
			{
				-104 => "INTERVALDS",
				-103 => "INTERVALYM",
				-102 => "TIMESTAMPLTZ",
				-101 => "TIMESTAMPTZ",
				-15 => "CHAR",
				-13 => "BFILE",
				-9 => "CHAR",
				-2 => "RAW",
				1 => "CHAR",
				2 => "NUMBER",
				3 => "NUMBER",
				6 => "NUMBER",
				8 => "NUMBER",
				12 => "CHAR",
				91 => "DATE",
				93 => "TIMESTAMP",
				1111 => null,
				2004 => "BLOB",
				2005 => "CLOB",
				2011 => "NCLOB",
				2002 => "STRUCT",
				2003 => "ARRAY",
				2006 => "REF",
				2007 => "OPAQUE",
				2008 => "JAVA_STRUCT",
				_ => null
			};
		}

		// Inherited attributes come first; with five attributes of which two are local, columns 1
		// to 3 are inherited and columns 4 and 5 are not. a is not range-checked.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		[LineNumberTable(575)]
		public bool isInherited(int a)
			=> a <= getColumnCount() - getLocalColumnCount();

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		[LineNumberTable(new byte[]
		{
			161, 222, 136
		})]
		public string getAttributeJavaName(int a)
		{
			// The descriptor is indexed from zero, so the converted index is passed rather than a.
			int validColumnIndex = getValidColumnIndex(a);
			return descriptor.getAttributeJavaName(validColumnIndex);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		[LineNumberTable(new byte[]
		{
			162, 2, 136
		})]
		public bool isNCHAR(int a)
		{
			int validColumnIndex = getValidColumnIndex(a);
			// Whether the attribute uses the national character set is decided by its OracleType.
			return types[validColumnIndex].isNCHAR();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		[Signature("(Ljava/lang/Class<*>;)Z")]
		[LineNumberTable(new byte[]
		{
			162, 23, 146, 113, 103
		})]
		public bool isWrapperFor(global::java.lang.Class a)
		{
			// Interfaces are answered by an instance check, while any class argument raises error
			// 177 instead of returning false.
			if (a.isInterface())
			{
				return a.isInstance(this);
			}

			global::java.sql.SQLException ex = DatabaseError.createSqlException(
				getConnectionDuringExceptionHandling(), 177);
			global::java.lang.Throwable.instancehelper_fillInStackTrace(ex);
			throw ex;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.sql.SQLException" })]
		[Signature("<T:Ljava/lang/Object;>(Ljava/lang/Class<TT;>;)TT;")]
		[LineNumberTable(new byte[]
		{
			162, 44, 147, 113, 103
		})]
		public object unwrap(global::java.lang.Class a)
		{
			// Returns this object only for an interface it implements; every other argument
			// throws.
			if (a.isInterface() && a.isInstance(this))
			{
				return this;
			}

			global::java.sql.SQLException ex = DatabaseError.createSqlException(
				getConnectionDuringExceptionHandling(), 177);
			global::java.lang.Throwable.instancehelper_fillInStackTrace(ex);
			throw ex;
		}

		// Kept for the local attribute count and attribute Java names.
		internal global::oracle.sql.StructDescriptor descriptor;

		// The ADT of the object type, from which the attribute type list and names come.
		internal global::oracle.jdbc.oracore.OracleTypeADT otype;

		// One OracleType per attribute, in column order.
		internal global::oracle.jdbc.oracore.OracleType[] types;

		// Compile-time constant with the value false.
		public const bool TRACE = false;
	}
}
