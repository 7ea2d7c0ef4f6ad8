using System;
using System.Runtime.Serialization;

namespace oracle.sql
{
	/// <summary>
	/// A value in the database's own format: the bytes as the database stores them, and their conversions to Java
	/// values. A subclass converts to what its type allows; the conversions a type does not support raise error 4.
	/// </summary>
	[Serializable]
	public abstract class Datum : java.lang.Object, java.io.Serializable.__Interface, ISerializable
	{
		// The value's bytes, shared with callers of shareBytes and setShareBytes (not copied).
		private byte[] data;

		public Datum()
		{
		}

		public Datum(byte[] newData)
		{
			data = newData;
		}

		/// <summary>The value's own array, not a copy.</summary>
		public virtual byte[] shareBytes()
		{
			return data;
		}

		public virtual void setShareBytes(byte[] newData)
		{
			data = newData;
		}

		/// <summary>A copy of the value's bytes; an empty array when there are none.</summary>
		public virtual byte[] getBytes()
		{
			if (data == null)
			{
				return new byte[0];
			}
			byte[] copy = new byte[data.Length];
			Array.Copy(data, 0, copy, 0, data.Length);
			return copy;
		}

		/// <summary>The number of bytes of the value.</summary>
		public virtual long getLength()
		{
			return data == null ? 0 : data.Length;
		}

		/// <summary>A stream over the value's bytes.</summary>
		public virtual java.io.InputStream getStream()
		{
			return new java.io.ByteArrayInputStream(data ?? new byte[0]);
		}

		/// <summary>Two values are equal when they are of the same class and hold the same bytes.</summary>
		public override bool equals(object obj)
		{
			if (ReferenceEquals(this, obj))
			{
				return true;
			}
			Datum other = obj as Datum;
			if (other == null || other.GetType() != GetType())
			{
				return false;
			}
			byte[] mine = data ?? new byte[0];
			byte[] theirs = other.data ?? new byte[0];
			if (mine.Length != theirs.Length)
			{
				return false;
			}
			for (int i = 0; i < mine.Length; i++)
			{
				if (mine[i] != theirs[i])
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>The Java object that stands for the value in JDBC calls.</summary>
		public abstract object toJdbc();

		/// <summary>Whether the value converts to the given Java class.</summary>
		public abstract bool isConvertibleTo(java.lang.Class c);

		/// <summary>An array of the given length of the class toJdbc returns, every element null.</summary>
		public abstract object makeJdbcArray(int length);

		public virtual string stringValue()
		{
			throw conversionNotSupported();
		}

		/// <summary>The value as text; a type whose text depends on the session overrides this.</summary>
		public virtual string stringValue(java.sql.Connection conn)
		{
			return stringValue();
		}

		public virtual bool booleanValue()
		{
			throw conversionNotSupported();
		}

		public virtual int intValue()
		{
			throw conversionNotSupported();
		}

		public virtual long longValue()
		{
			throw conversionNotSupported();
		}

		public virtual float floatValue()
		{
			throw conversionNotSupported();
		}

		public virtual double doubleValue()
		{
			throw conversionNotSupported();
		}

		public virtual byte byteValue()
		{
			throw conversionNotSupported();
		}

		public virtual java.math.BigDecimal bigDecimalValue()
		{
			throw conversionNotSupported();
		}

		public virtual java.sql.Date dateValue()
		{
			throw conversionNotSupported();
		}

		public virtual java.sql.Time timeValue()
		{
			throw conversionNotSupported();
		}

		public virtual java.sql.Timestamp timestampValue()
		{
			throw conversionNotSupported();
		}

		public virtual java.io.Reader characterStreamValue()
		{
			throw conversionNotSupported();
		}

		public virtual java.io.InputStream asciiStreamValue()
		{
			throw conversionNotSupported();
		}

		public virtual java.io.InputStream binaryStreamValue()
		{
			throw conversionNotSupported();
		}

		// Error 4: the value's type has no such conversion. A Datum holds no connection, so the error carries none.
		private static java.sql.SQLException conversionNotSupported()
		{
			java.sql.SQLException exception = oracle.jdbc.driver.DatabaseError.createSqlException((oracle.jdbc.@internal.OracleConnection)null, 4);
			exception.fillInStackTrace();
			return exception;
		}

		[System.Security.SecurityCritical]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}

		protected Datum(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
