/*
 * Defines a tracing switch that is permanently off and an empty constructor, so the type carries
 * no behaviour of its own.
 */
namespace oracle.jdbc.driver
{
	using System;
	using System.Runtime.CompilerServices;
	using global::IKVM.Attributes;
	using global::IKVM.Runtime;
	using global::java.lang;

	public class DMSFactory : global::java.lang.Object
	{
		/// <summary>
		/// As a const, this value is built into calling code when that code compiles, so changing
		/// it means rebuilding those callers too.
		/// </summary>
		public const bool TRACE = false;

		[LineNumberTable(29)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DMSFactory()
		{
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static string _Copyright_2007_Oracle_All_Rights_Reserved_ = null;
	}
}
