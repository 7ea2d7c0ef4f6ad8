using System.IO;

namespace oracle.jdbc.oracore
{
	/// <summary>
	/// Reads or writes a pickled image: the driver's linear form of an object value or a type. A PickleContext is a
	/// cursor over an image being read, or a buffer for one being written.
	/// Items of an object image are length-prefixed: a length below 254 is one byte, a longer one is 254 followed by
	/// the length as 4 bytes big-endian, and 255 marks a null item.
	/// </summary>
	public class PickleContext : java.lang.Object
	{
		/// <summary>The first byte of every image: the version of its layout.</summary>
		internal const int IMAGE_VERSION = 1;

		internal const int LONG_LENGTH = 254;

		internal const int NULL_ITEM = 255;

		private readonly byte[] image;

		private int offset;

		private readonly MemoryStream output;

		/// <summary>A context that writes a new image.</summary>
		public PickleContext()
		{
			output = new MemoryStream();
		}

		/// <summary>A context that reads the image from the offset on.</summary>
		public PickleContext(byte[] image, long offset)
		{
			this.image = image;
			this.offset = (int)offset;
		}

		/// <summary>The next byte, 0-255; reading past the end raises error 1.</summary>
		internal virtual int readUB1()
		{
			if (offset >= image.Length)
			{
				java.sql.SQLException exception = oracle.jdbc.driver.DatabaseError.createSqlException((oracle.jdbc.@internal.OracleConnection)null, 1, (object)"pickled image too short");
				exception.fillInStackTrace();
				throw exception;
			}
			return image[offset++];
		}

		/// <summary>The next two bytes, big-endian.</summary>
		internal virtual int readUB2()
		{
			int high = readUB1();
			return (high << 8) | readUB1();
		}

		internal virtual byte[] readBytes(int length)
		{
			byte[] result = new byte[length];
			for (int i = 0; i < length; i++)
			{
				result[i] = (byte)readUB1();
			}
			return result;
		}

		internal virtual void writeUB1(int value)
		{
			output.WriteByte((byte)value);
		}

		internal virtual void writeUB2(int value)
		{
			output.WriteByte((byte)(value >> 8));
			output.WriteByte((byte)value);
		}

		internal virtual void writeBytes(byte[] bytes)
		{
			output.Write(bytes, 0, bytes.Length);
		}

		/// <summary>Writes an item with its length prefix; null writes the null marker.</summary>
		internal virtual void writeItem(byte[] bytes)
		{
			if (bytes == null)
			{
				writeUB1(NULL_ITEM);
				return;
			}
			if (bytes.Length < LONG_LENGTH)
			{
				writeUB1(bytes.Length);
			}
			else
			{
				writeUB1(LONG_LENGTH);
				writeUB2(bytes.Length >> 16);
				writeUB2(bytes.Length & 0xFFFF);
			}
			writeBytes(bytes);
		}

		/// <summary>The image written so far.</summary>
		internal virtual byte[] toImage()
		{
			return output.ToArray();
		}
	}
}
