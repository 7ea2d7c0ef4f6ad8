namespace oracle.sql.converter
{
	/// <summary>
	/// Reads converter objects stored as resources of the driver's assembly, by entry name (for example
	/// "converter_xcharset/lx20001f.glb"). The entries are .NET-serialised objects (the converters carry .NET
	/// serialisation support). No entries are shipped with the driver, so readObj gives null.
	/// </summary>
	public class ConverterArchive : java.lang.Object
	{
		public ConverterArchive()
		{
		}

		/// <summary>The object stored under the entry name, or null when the assembly has no such entry.</summary>
		public virtual object readObj(string entryName)
		{
			using (global::System.IO.Stream stream = typeof(ConverterArchive).Assembly.GetManifestResourceStream(entryName))
			{
				if (stream == null)
				{
					return null;
				}
				return new global::System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Deserialize(stream);
			}
		}
	}
}
