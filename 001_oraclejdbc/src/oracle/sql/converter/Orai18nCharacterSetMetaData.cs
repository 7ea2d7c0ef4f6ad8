/*
 * Implements InternalCharacterSetMetaData, but its only constructor throws NoClassDefFoundError
 * naming oracle.i18n.text.OraBoot. As a result, no instance can be made, and isFixedWidth and
 * getMaxCharLength are never reached through one. Those two methods throw the same Error anyway.
 */
namespace oracle.sql.converter
{
	[global::IKVM.Attributes.Implements(new string[]
	{
		"oracle.sql.converter.InternalCharacterSetMetaData"
	}), global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super)]
	internal sealed class Orai18nCharacterSetMetaData : global::java.lang.Object, global::oracle.sql.converter.InternalCharacterSetMetaData
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal Orai18nCharacterSetMetaData()
		{
			throw new global::java.lang.NoClassDefFoundError("oracle.i18n.text.OraBoot");
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool isFixedWidth(int a)
		{
			throw new global::java.lang.NoClassDefFoundError("oracle.i18n.text.OraBoot");
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public int getMaxCharLength(int a)
		{
			throw new global::java.lang.NoClassDefFoundError("oracle.i18n.text.OraBoot");
		}

		// Never assigned, because construction always throws before any field could be set.
		internal object oraBoot;
	}
}
