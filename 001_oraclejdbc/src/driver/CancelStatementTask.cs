/*
 * Wraps a single OracleStatement.cancel() call as a Runnable, so OracleTimeoutThreadPerVM can
 * cancel a timed-out statement on a separate daemon thread instead of on its polling thread.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace oracle.jdbc.driver
{
	
	
	using Executable = java.lang.Runnable;
	
	
	[InnerClass(null, (Modifiers)0)]
	[Implements(new string[] { "java.lang.Runnable" })]
	[EnclosingMethod("oracle.jdbc.driver.OracleTimeoutThreadPerVM", "interruptIfAppropriate", "(J)V")]
	[SourceFile("OracleTimeoutThreadPerVM.java")]
	[Modifiers(Modifiers.Super)]
	sealed class CancelStatementTask:java.lang.Object, Executable
	{
		[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
		internal OracleStatement statement;
		[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
		internal OracleTimeoutThreadPerVM timeout;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(153)]
		internal CancelStatementTask(OracleTimeoutThreadPerVM timeout, OracleStatement statement):base()
		{
			this.timeout = timeout;
			this.statement = statement;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{106, 220, 2, 161}
)]
		public void  run()
		{
			try
			{
				// Any exception from cancel is swallowed, since nothing on this thread can report
				// it and it would otherwise end the thread as uncaught.
				statement.cancel();
			}
			catch (Exception)
			{
			}
		}
	}
}
