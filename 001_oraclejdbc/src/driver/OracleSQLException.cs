/*
 * Extends the Java SQLException with an optional array of message parameters. Every shorter
 * constructor passes its values on to the four-argument one. That constructor gives the reason,
 * SQL state and vendor code to the base class and keeps the array. The two getters swap a null
 * array for an empty one on first use, so callers see zero parameters rather than null.
 */
namespace oracle.jdbc.driver {
[System.Serializable]
public class OracleSQLException : java.sql.SQLException {
  public const bool TRACE = false;
    private object[] m_parameters;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [System.Runtime.CompilerServices.SpecialName]
    public static void DoNothing() {
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 4, 172 })]
    public OracleSQLException(string str1, string str2, int i): this(str1, str2, i, (object[])null)
    {
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 12, 139, 136 })]
    public OracleSQLException(string str1, string str2, int i, object[] objarr): base(str1, str2, i)
    {
        // The caller's array reference is stored as is, not copied, so later changes the caller
        // makes to it show through getParameters.
        m_parameters = objarr;
    }

    /// <summary>
    /// Null reason, null SQL state and vendor code 0. The parameter array stays null until a getter
    /// swaps in an empty one.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 175, 171 })]
    public OracleSQLException(): this((string)null, (string)null, 0)
    {
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 182, 171 })]
    public OracleSQLException(string str): this(str, (string)null, 0)
    {
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 189, 171 })]
    public OracleSQLException(string str1, string str2): this(str1, str2, 0)
    {
    }

    [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 27, 104, 108 })]
    public virtual object[] getParameters()
    {
        // A null array is replaced by an empty one and kept in the field, so repeated calls return
        // that same instance instead of allocating again.
        if (m_parameters == null)
        {
            m_parameters = (object[])(new object[0]);
        }
        return (object[])m_parameters;
    }

    [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 39, 104, 108 })]
    public virtual int getNumParameters()
    {
        // Same lazy replacement as getParameters, so an exception built without parameters reports
        // 0 here rather than failing on a null array.
        if (m_parameters == null)
        {
            m_parameters = (object[])(new object[0]);
        }
        return m_parameters.Length;
    }

    /// <summary>
    /// Null is accepted; the next getter call turns it back into an empty array.
    /// </summary>
    public virtual void setParameters(object[] objarr)
    {
        m_parameters = (object[])objarr;
    }

    /// <summary>
    /// Calls a static member of the base SQLException type once, when this class is first
    /// initialized.
    /// </summary>
    static OracleSQLException()
    {
        java.sql.SQLException.__n3f1040d18b54b1c2cd1e4b5e();
    }

    [IKVM.Attributes.HideFromJava]
    protected OracleSQLException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context)
    {
    }
}
}
