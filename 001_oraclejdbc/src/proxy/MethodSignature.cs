namespace oracle.jdbc.proxy
{
	/// <summary>
	/// A method's name and parameter classes, the part of a method that an overriding method or an
	/// implementing method shares with it (the return type and declaring class are left out). Two
	/// signatures with the same name and the same parameter classes in the same order are equal and
	/// hash alike, so a signature serves as a Map key: ProxyMethodCollector keys the methods of a
	/// proxy base class chain by it, and the factory matches a hook's Methods list against the
	/// interface methods with it.
	/// </summary>
	public sealed partial class MethodSignature : global::java.lang.Object
	{
		private readonly string name;

		private readonly global::java.lang.Class[] parameterTypes;

		public MethodSignature(global::java.lang.reflect.Method method)
			: this(method.getName(), method.getParameterTypes())
		{
		}

		internal MethodSignature(string name, global::java.lang.Class[] parameterTypes)
		{
			if (name == null)
			{
				throw new global::java.lang.NullPointerException();
			}
			this.name = name;
			this.parameterTypes = parameterTypes == null ? new global::java.lang.Class[0] : (global::java.lang.Class[])parameterTypes.Clone();
		}

		public string getName()
		{
			return name;
		}

		public global::java.lang.Class[] getParameterTypes()
		{
			return (global::java.lang.Class[])parameterTypes.Clone();
		}

		public override bool equals(object obj)
		{
			MethodSignature other = obj as MethodSignature;
			if (other == null || other.name != name || other.parameterTypes.Length != parameterTypes.Length)
			{
				return false;
			}
			for (int i = 0; i < parameterTypes.Length; i++)
			{
				// One Class object stands for each class, so the same class is the same object.
				if (other.parameterTypes[i] != parameterTypes[i])
				{
					return false;
				}
			}
			return true;
		}

		public override int hashCode()
		{
			int hash = global::java.lang.String.instancehelper_hashCode(name);
			foreach (global::java.lang.Class type in parameterTypes)
			{
				hash = unchecked(31 * hash + global::java.lang.String.instancehelper_hashCode(type.getName()));
			}
			return hash;
		}

		/// <summary>The name and the parameter classes, as "name(int, java.lang.String)".</summary>
		public override string toString()
		{
			global::System.Text.StringBuilder text = new global::System.Text.StringBuilder(name).Append('(');
			for (int i = 0; i < parameterTypes.Length; i++)
			{
				if (i > 0)
				{
					text.Append(", ");
				}
				text.Append(parameterTypes[i].getName());
			}
			return text.Append(')').ToString();
		}
	}
}
