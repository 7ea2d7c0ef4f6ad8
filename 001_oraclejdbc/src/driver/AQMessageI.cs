/*
 * Holds one queued message: a payload byte array, the type identifier (toid) that says how to read
 * those bytes, an optional message id and a properties object. The setPayload overloads store the
 * bytes together with a toid, and the typed overloads also keep the object the bytes came from.
 * Each getter for a typed payload uses the matching is-check, then returns the kept object or
 * builds one from the bytes and keeps it for later calls. The is-checks throw unless a toid of 16
 * bytes is set, so a payload must be set before any of them or any getter that calls them.
 */
using ikvm.@internal;
using IKVM.Attributes;
using java.lang;
using java.sql;
using oracle.jdbc;
using oracle.jdbc.aq;
using oracle.jdbc.@internal;
using oracle.jdbc.oracore;
using oracle.sql;
using System.Runtime.CompilerServices;

namespace oracle.jdbc.driver
{
	[Implements(new string[] { "oracle.jdbc.aq.AQMessage" })]
	[Modifiers(Modifiers.Super)]
	public sealed class AQMessageI : Object, AQMessage
    {
		// Message id, null until setMessageId stores one; getMessageId returns this array itself.
		private byte[] id = null;

		private AQMessagePropertiesI properties = null;

		// Type identifier of the payload; every setPayload overload replaces it, and the is-checks
		// need it non-null and 16 bytes long.
		private byte[] toid = null;

		// Payload bytes; the getters decode from these when no typed object is kept yet.
		private byte[] payload;

		// Typed payload objects kept after a setPayload or a first get, so later gets skip
		// decoding.
		private STRUCT payLoadSTRUCT;

		private ANYDATA payLoadANYDATA;

		private RAW payLoadRAW;

		private object payLoadXMLType;

		private Connection conn;

		// Type name that lets the ANYDATA and XMLType checks match by name; getSTRUCTPayload fills
		// it in when it resolves a descriptor.
		private string typeName;

		// Descriptor used to decode a STRUCT; when null, getSTRUCTPayload looks one up from the
		// toid and stores it here.
		private TypeDescriptor sd;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160,
			115,
			147,
			113,
			103,
			167,
			114,
			130
		})]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public bool isRAWPayload()
		{
			// A missing toid, or one not 16 bytes long, means no payload type is known, so the
			// check throws error 252 instead of answering.
			if (toid == null || toid.Length != 16)
			{
				SQLException ex = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 252);
				Throwable.instancehelper_fillInStackTrace(ex);
				throw ex;
			}
			// True only if the toid is the RAW identifier byte for byte, which setPayload(byte[])
			// and setPayload(RAW) store.
			return AQMessageI.compareToid(toid, TypeDescriptor.RAW_TOID);
		}

		// Always returns null, so every exception this class builds is created with no connection
		// attached.
		protected internal oracle.jdbc.@internal.OracleConnection getConnectionDuringExceptionHandling()
		{
			return null;
		}

		// Compares two type identifiers: true when first is the same array as second, or has the
		// same length and equal bytes; false when first is null. Example: two 16-byte arrays that
		// differ only at index 3 leave the loop at i = 3 with allEqual = 0, so the result is
		// false; arrays of lengths 16 and 15 give false with no byte compared.
		[LineNumberTable(new byte[]
		{
			161,
			37,
			130,
			131,
			100,
			100,
			134,
			98,
			103,
			136,
			98,
			226,
			60,
			230,
			70,
			99,
			162
		})]
		internal static bool compareToid(byte[] first, byte[] second)
		{
			int result = 0;
			if (first != null)
			{
				// Same reference skips the byte loop, as when toid was assigned a TypeDescriptor
				// constant directly.
				if (first == second)
				{
					result = 1;
				}
				else
				{
					if (first.Length == second.Length)
					{
						int allEqual = 1;
						int i = 0;
						while (i < first.Length)
						{
							if (first[i] != second[i])
							{
								allEqual = 0;
								break;
							}
							i++;
						}
						if (allEqual != 0)
						{
							result = 1;
						}
					}
				}
			}
			return result != 0;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160,
			175,
			147,
			113,
			103,
			167,
			130,
			98,
			103,
			138,
			98,
			226,
			60,
			230,
			71,
			115,
			130
		})]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public bool isSTRUCTPayload()
		{
			if (toid == null || toid.Length != 16)
			{
				var ex = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 252);
				Throwable.instancehelper_fillInStackTrace(ex);
				throw ex;
			}
			// A STRUCT payload is any toid that is not RAW or ANYDATA and has a nonzero byte
			// somewhere in indices 0 to 14; the loop stops at the first nonzero byte it finds.
			int result = 1;
			int allZero = 1;
			int i = 0;
			while (i < 15)
			{
				if (toid[i] != 0)
				{
					allZero = 0;
					break;
				}
				i++;
			}
			// Both calls repeat the toid check, which has already passed here. Example: a toid
			// equal to ANYDATA_TOID makes the result false whatever its bytes are.
			if (allZero != 0 || isRAWPayload () || isANYDATAPayload ())
			{
				result = 0;
			}
			return result != 0;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160,
			227,
			147,
			113,
			103,
			135,
			159,
			13,
			130
		})]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public bool isANYDATAPayload()
		{
			if (toid == null || toid.Length != 16)
            {
				SQLException ex = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 252);
				Throwable.instancehelper_fillInStackTrace(ex);
				throw ex;
			}
			// && binds before ||, so this is true when typeName is exactly "SYS.ANYDATA" or when
			// the toid matches ANYDATA_TOID; a null typeName rules out only the first case.
			bool isAnyData = this.typeName != null 
			             && String.instancehelper_equals(this.typeName, "SYS.ANYDATA") || AQMessageI.compareToid(toid, TypeDescriptor.ANYDATA_TOID);
			return isAnyData;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			161,
			13,
			147,
			113,
			103,
			135,
			159,
			13,
			130
		})]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public bool isXMLTypePayload()
		{
			if (toid == null || toid.Length != 16)
            {
				SQLException ex = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 252);
				Throwable.instancehelper_fillInStackTrace(ex);
				throw ex;
			}
			// As in isANYDATAPayload, either the exact name "SYS.XMLTYPE" or a matching
			// XMLTYPE_TOID is enough.
			return this.typeName != null && String.instancehelper_equals(this.typeName, "SYS.XMLTYPE") || AQMessageI.compareToid(toid, TypeDescriptor.XMLTYPE_TOID);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			29,
			232,
			49,
			103,
			103,
			231,
			79,
			103,
			135
		})]
		internal AQMessageI(AQMessagePropertiesI msgProp, Connection conn)
		{
			this.id = null;
			this.properties = null;
			this.toid = null;
			this.properties = msgProp;
			// The connection is used later to turn ANYDATA into bytes, to decode ANYDATA and
			// STRUCT payloads, and to resolve a type name from the toid.
			this.conn = conn;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			38,
			232,
			40,
			103,
			103,
			231,
			88,
			135
		})]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		internal AQMessageI(AQMessagePropertiesI msgProp)
		{
			this.id = null;
			this.properties = null;
			this.toid = null;
			// No connection is stored here, so conn stays null in every later call that passes it
			// on.
			this.properties = msgProp;
		}

		internal void setTypeName(string typeName)
		{
			// A name set here lets the ANYDATA and XMLType checks match by name even when the toid
			// does not.
			this.typeName = typeName;
		}

		internal void setTypeDescriptor(TypeDescriptor sd)
		{
			// A descriptor set here is used by getSTRUCTPayload instead of a lookup from the toid.
			this.sd = sd;
		}

		public byte[] getMessageId()
		{
			return this.id;
		}

		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		internal void setMessageId(byte[] id)
		{
			this.id = id;
		}

		public AQMessageProperties getMessageProperties()
		{
			// Returns the object given to the constructor, not a copy, so changes made through it
			// show in this message.
			return this.properties;
		}

		internal AQMessagePropertiesI getMessagePropertiesI()
		{
			return this.properties;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			95,
			103,
			139
		})]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public void setPayload(byte[] bytes)
		{
			this.payload = bytes;
			// Clearing the kept RAW makes the next getRAWPayload wrap these new bytes rather than
			// return an object built from an earlier payload.
			this.payLoadRAW = null;
			this.toid = TypeDescriptor.RAW_TOID;
		}

		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public void setPayload(byte[] bytes, byte[] toid)
		{
			this.payload = bytes;
			this.payLoadRAW = null;
			// The toid is taken as given; the is-checks throw later if it is null or not 16 bytes
			// long.
			this.toid = toid;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			113,
			108,
			103,
			150
		})]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public void setPayload(STRUCT payload)
		{
			// Bytes come from the STRUCT and the toid from its type descriptor, so
			// getSTRUCTPayload can return this same object without decoding.
			this.payload = payload.toBytes();
			this.payLoadSTRUCT = payload;
			this.toid = payload.getDescriptor().getOracleTypeADT().getTOID();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			123,
			119,
			103,
			139
		})]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public void setPayload(ANYDATA payload)
		{
			// Passes conn to turn the ANYDATA into bytes; with the connection-less constructor,
			// conn is null here.
			this.payload = payload.toDatum(this.conn).shareBytes();
			this.payLoadANYDATA = payload;
			this.toid = TypeDescriptor.ANYDATA_TOID;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160,
			68,
			108,
			103,
			139
		})]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public void setPayload(RAW payload)
		{
			// Keeps the RAW and its shared byte array, so getRAWPayload returns this object
			// directly.
			this.payload = payload.shareBytes();
			this.payLoadRAW = payload;
			this.toid = TypeDescriptor.RAW_TOID;
		}

		[LineNumberTable(191)]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public void setPayload(object payload)
		{
			IKVM.Runtime.ByteCodeHelper.DynamicCast(payload, typeof(AQMessageI).TypeHandle, "oracle.xdb.XMLType");
			throw new NoClassDefFoundError("oracle.xdb.XMLType");
		}

		public byte[] getPayload()
		{
			return this.payload;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160,
			93,
			98,
			104,
			105,
			136,
			113,
			201,
			113,
			103,
			135
		})]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public RAW getRAWPayload()
		{
			RAW raw;
			// A kept RAW is returned without checking the toid again.
			bool cached = this.payLoadRAW != null;
			if (cached)
			{
				raw = this.payLoadRAW;
			}
			else
			{
				// Decodes only when the toid is RAW; another type gives error 193, and a missing
				// toid gives 252 from isRAWPayload.
				if (this.isRAWPayload())
                {
					this.payLoadRAW = new RAW(this.payload);
					raw = this.payLoadRAW;
				}
				else
                {
					SQLException ex = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 193);
					Throwable.instancehelper_fillInStackTrace(ex);
					throw ex;
				}
			}
			return raw;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160,
			133,
			130,
			136,
			113,
			103,
			167,
			104,
			172,
			136,
			119,
			188,
			237,
			69,
			125,
			201,
			113,
			103,
			199
		})]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public STRUCT getSTRUCTPayload()
		{
			// Here the type is checked before the kept object, so a STRUCT kept by
			// setPayload(STRUCT) is returned only while the toid still passes isSTRUCTPayload.
			if (!this.isSTRUCTPayload())
            {
				SQLException ex = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 193);
				Throwable.instancehelper_fillInStackTrace(ex);
				throw ex;
			}
			STRUCT struc;
			bool cached = this.payLoadSTRUCT != null;
			if (cached)
			{
				struc = this.payLoadSTRUCT;
			}
			else
			{
				// With no descriptor from setTypeDescriptor, the toid is turned into a type name
				// and then a descriptor through the connection, and both are kept for later calls.
				if (this.sd == null)
				{
					this.typeName = OracleTypeADT.toid2typename(this.conn, this.toid);
					this.sd = TypeDescriptor.getTypeDescriptor(this.typeName, (oracle.jdbc.OracleConnection)this.conn);
				}
				// Only a structured-type descriptor can decode the bytes; any other descriptor
				// kind gives error 193.
				if (this.sd is StructDescriptor)
                {
					StructDescriptor sdsc = (StructDescriptor)this.sd;
					struc = new STRUCT(sdsc, this.payload, this.conn);
					this.payLoadSTRUCT = struc;
				}
				else
                {
					SQLException ex2 = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 193);
					Throwable.instancehelper_fillInStackTrace(ex2);
					throw ex2;
				}
			}
			return struc;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160,
			202,
			130,
			104,
			108,
			136,
			145,
			115,
			108,
			103,
			162,
			113,
			103,
			135
		})]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public ANYDATA getANYDATAPayload()
		{
			ANYDATA anyData;
			bool cached = this.payLoadANYDATA != null;
			if (cached)
			{
				anyData = this.payLoadANYDATA;
			}
			else
			{
				if (this.isANYDATAPayload())
                {
					// The bytes are wrapped as an OPAQUE of type SYS.ANYDATA, from which the
					// ANYDATA is built and then kept.
					OpaqueDescriptor tmpOD = OpaqueDescriptor.createDescriptor("SYS.ANYDATA", this.conn);
					OPAQUE tmpOpq = new OPAQUE(tmpOD, this.payload, this.conn);
					this.payLoadANYDATA = new ANYDATA(tmpOpq);
					anyData = this.payLoadANYDATA;
				}
				else
                {
					SQLException ex = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 193);
					Throwable.instancehelper_fillInStackTrace(ex);
					throw ex;
				}
			}
			return anyData;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160,
			244,
			130,
			104,
			105,
			136,
			145,
			115,
			237,
			69,
			113,
			103,
			135
		})]
		[Throws(new string[]
		{
			"java.sql.SQLException"
		})]
		public object getXMLTypePayload()
		{
			object xmlType;
			bool cached = this.payLoadXMLType != null;
			if(cached)
            {
				xmlType = this.payLoadXMLType;
			}
			else
            {
				if (this.isXMLTypePayload())
                {
					OpaqueDescriptor tmpOD = OpaqueDescriptor.createDescriptor("SYS.XMLTYPE", this.conn);
					OPAQUE tmpOpq = new OPAQUE(tmpOD, this.payload, this.conn);
					throw new NoClassDefFoundError("oracle.xdb.XMLType");
				}
				// A toid of another type gives error 193.
				SQLException ex = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 193);
				Throwable.instancehelper_fillInStackTrace(ex);
				throw ex;
			}
			return xmlType;
		}

		// Returns the stored toid array itself, null before any setPayload call.
		public byte[] getPayloadTOID()
		{
			return this.toid;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			161,
			63,
			102,
			108,
			109,
			108
		})]
		public override string toString()
		{
			// Only the message properties appear, in braces; payload, toid and message id are left
			// out.
			StringBuffer stringBuffer = new StringBuffer();
			stringBuffer.append("Message Properties={");
			stringBuffer.append(this.properties);
			stringBuffer.append("} ");
			return stringBuffer.toString();
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static string _Copyright_2007_Oracle_All_Rights_Reserved_ = null;

		public const bool TRACE = false;
	}
}
