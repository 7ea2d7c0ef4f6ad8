/*
 * Holds an error number with fixed-size byte buffers for an error message and SQL state.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace oracle.jdbc.driver
{
	// Class oracle.jdbc.driver.T2CError
	[Modifiers(Modifiers.Super)]
	internal sealed class T2CError : global::java.lang.Object
	{
		[LineNumberTable(new byte[]
		{
			159, 187, 232, 61, 112, 140
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal T2CError()
		{
			// Buffers are allocated once here; m_errorNumber starts at zero.
			m_errorMessage = new byte[1024];
			m_sqlState = new byte[6];
		}

		internal int m_errorNumber;

		internal byte[] m_errorMessage;

		internal byte[] m_sqlState;
	}
}
