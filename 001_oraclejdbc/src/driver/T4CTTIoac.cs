namespace oracle.jdbc.driver
{
	/// <summary>
	/// The description of a column or bind's data as the server sends it (read as part of another message,
	/// such as T4C8TTIuds): its data type, flags, precision and scale, maximum length, maximum array length,
	/// more flags, the type's id (TOID) and version for object types, its character set and form of use.
	/// Wire form: oacdty UB1, oacflg UB1, oacpre UB1, oacscl UB1 (signed), oacmxl UB4, oacmal UB4,
	/// oacfl2 UB4, oactoid DALC, oacvsn UB2, ncs UB2, formOfUse UB1; from TTC version 3 on, oacmxlc UB4 (the
	/// maximum length in characters).
	/// </summary>
	internal sealed class T4CTTIoac : T4CTTIMsg
	{
		internal int oacdty;

		internal int oacflg;

		internal int oacpre;

		internal int oacscl;

		internal int oacmxl;

		internal int oacmal;

		internal int oacfl2;

		internal byte[] oactoid;

		internal int oacvsn;

		internal short ncs;

		internal short formOfUse;

		internal int oacmxlc;

		internal T4CTTIoac(T4CConnection connection) : base(connection, 0)
		{
		}

		internal void unmarshal()
		{
			oacdty = meg.unmarshalUB1();
			oacflg = meg.unmarshalUB1();
			oacpre = meg.unmarshalUB1();
			oacscl = (sbyte)meg.unmarshalUB1();
			oacmxl = (int)meg.unmarshalUB4();
			oacmal = (int)meg.unmarshalUB4();
			oacfl2 = (int)meg.unmarshalUB4();
			oactoid = meg.unmarshalDALC();
			oacvsn = meg.unmarshalUB2();
			ncs = (short)meg.unmarshalUB2();
			formOfUse = meg.unmarshalUB1();
			if (connection.getTTCVersion() >= 3)
			{
				oacmxlc = (int)meg.unmarshalUB4();
			}
		}
	}
}
