namespace oracle.jdbc.driver
{
	/// <summary>
	/// A class named by its Java name, loaded when it is first asked for (get): the driver names classes it may
	/// do without this way, so that a missing one costs only the ClassNotFoundException of get.
	/// </summary>
	internal sealed class ClassRef : java.lang.Object
	{
		private readonly string className;

		private global::java.lang.Class loaded;

		private ClassRef(string className)
		{
			this.className = className;
		}

		/// <summary>A reference to the class of that name.</summary>
		internal static ClassRef newInstance(string className)
		{
			return new ClassRef(className);
		}

		/// <summary>The class, loaded (and initialised) on the first call.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.lang.ClassNotFoundException" })]
		internal global::java.lang.Class get()
		{
			if (loaded == null)
			{
				loaded = global::java.lang.Class.forName(className);
			}
			return loaded;
		}
	}
}
