namespace oracle.jdbc.proxy.annotation
{
	/// <summary>
	/// One interface method inside Methods: its name() and its parameter classes args(), in
	/// declaration order.
	/// </summary>
	public partial interface Signature : global::java.lang.annotation.Annotation
	{
		string name();

		global::java.lang.Class[] args();
	}
}
