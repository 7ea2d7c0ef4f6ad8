/*
 * Runs calls that carry no arguments over a connection: each public method sets a function code
 * and calls doRPC, and marshal adds no fields.
 */
using java.io;
using java.lang;
using java.sql;
using oracle.jdbc.@internal;
using oracle.sql;

namespace oracle.jdbc.driver
{
	internal sealed class T4C7Ocommoncall : T4CTTIfun
	{
		internal T4C7Ocommoncall(T4CConnection conn)
			: base(conn, 3)
		{
		}

		internal void doOLOGOFF()
		{
			setFunCode(9);
			doRPC();
		}

		internal void doOROLLBACK()
		{
			setFunCode(15);
			doRPC();
		}

		internal void doOCOMMIT()
		{
			setFunCode(14);
			doRPC();
		}

		internal override void marshal()
		{
		}

		internal override void processError()
		{
			// Return code 2089 is not passed to oer.processError; every other code is.
			if (oer.retCode != 2089)
			{
				oer.processError();
			}
		}

		protected internal override OracleConnection getConnectionDuringExceptionHandling()
		{
			return null;
		}
	}
}
