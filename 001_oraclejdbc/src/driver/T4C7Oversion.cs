/*
 * Fetches a version text and packed version number: the constructor sets defaults and function
 * code 59, marshal writes the request, and readRPA reads the reply.
 */
using java.io;
using oracle.jdbc.@internal;
using oracle.sql;

namespace oracle.jdbc.driver
{
	internal sealed class T4C7Oversion : T4CTTIfun
	{
		protected internal override OracleConnection getConnectionDuringExceptionHandling()
		{
			return connection;
		}

		internal T4C7Oversion(T4CConnection conn)
			: base(conn, 3)
		{
			// getVersion returns these bytes until readRPA replaces them.
			rdbmsVersion = new byte[18]
			{
				78,
				111,
				116,
				32,
				100,
				101,
				116,
				101,
				114,
				109,
				105,
				110,
				101,
				100,
				32,
				121,
				101,
				116
			};
			rdbmsVersionO2U = true;
			bufLen = TTIEOCETS;
			retVerLenO2U = true;
			retVerLen = 0;
			retVerNumO2U = true;
			retVerNum = 0L;
			setFunCode(59);
		}

		internal void doOVERSION()
		{
			doRPC();
		}

		internal override void readRPA()
		{
			// The length read first sets how many characters unmarshalCHR consumes, so this order
			// must stay.
			retVerLen = meg.unmarshalUB2();
			rdbmsVersion = meg.unmarshalCHR(retVerLen);
			retVerNum = meg.unmarshalUB4();
		}

		internal override void processRPA()
		{
			if (rdbmsVersion == null)
			{
				java.sql.SQLException ex = DatabaseError.createSqlException(getConnectionDuringExceptionHandling(), 438);
				ex.fillInStackTrace();
				throw ex;
			}
		}

		internal byte[] getVersion()
		{
			return rdbmsVersion;
		}

		internal short getVersionNumber()
		{
			// Sums bits 24-31 times 1000 and the 4-bit fields at 20, 12 and 8 times 100, 10 and 1;
			// 0x0A200100 gives 10000+200+0+1 = 10201.
			int num = 0;
			num += (int)(retVerNum >> 24 & 0xFF) * 1000;
			num += (int)(retVerNum >> 20 & 0xF) * 100;
			num += (int)(retVerNum >> 12 & 0xF) * 10;
			num += (int)(retVerNum >> 8 & 0xF);
			return (short)num;
		}

		internal long getVersionNumberasIs()
		{
			return retVerNum;
		}

		internal override void marshal()
		{
			meg.marshalO2U(true);
			meg.marshalSWORD(TTIEOCETS);
			meg.marshalO2U(true);
			meg.marshalO2U(true);
		}
	}
}
