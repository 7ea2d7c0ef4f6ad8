/*
 * Wraps an XML value tied to a database connection as a one-shot java.sql.SQLXML. An instance
 * starts either readable or writeable, never both. It is readable when built from an OPAQUE or an
 * XML-type object, and writeable when built from a connection alone. Each getter or setter checks
 * its flag and clears it, so one read or one write is allowed; an unrecognised Source or Result
 * class sets the flag back before failing. Written content goes into an internal
 * ByteArrayOutputStream or a DOMResult kept in fields. getXMLTypeInternal, used by toOpaque,
 * checks those fields in turn before returning the held value, and free clears the flags and
 * buffers.
 */
namespace oracle.jdbc.driver {
[System.Serializable]
[IKVM.Attributes.ImplementsAttribute(new string[] { "java.sql.SQLXML", "oracle.jdbc.driver.Opaqueable" })]
internal sealed class OracleSQLXML : oracle.sql.DatumWithConnection, java.sql.SQLXML, Opaqueable {
  public const bool TRACE = false;
  // Starting capacity in bytes (16384, i.e. 16 KiB) of the write buffer made by getOutputStream;
  // ByteArrayOutputStream grows beyond it as data is written.
  internal const int INITIAL_BUFFER_SIZE = 16384;
    // Value read from the database, typed as plain object. It is only assigned after a run-time
    // check against oracle.xdb.XMLType, is null for writeable instances, and is reset by free.
    private object xdb;
    // True only for instances built for reading. The first read call clears it, so a second read
    // fails with error code 261.
    private bool isReadable;
    // True only for instances built from a connection alone. The first setter clears it. While it
    // is still true, getXMLTypeInternal refuses with code 260.
    private bool isWriteable;
    // Set only when setResult is asked for a DOMResult. getXMLTypeInternal later inspects the node
    // the caller's transform placed in it.
    private javax.xml.transform.dom.DOMResult domResult;
    private object serializer;
    // Created at most once, by getOutputStream. Its contents are what getXMLTypeInternal turns
    // into the stored value.
    private java.io.ByteArrayOutputStream oStream;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
    [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 55, 232, 49, 103, 135, 103, 103, 231, 76, 103, 103, 103, 114, 152, 140 })]
    internal OracleSQLXML(java.sql.Connection connection, oracle.sql.OPAQUE opaque) {
        // All state fields are reset before the base connection is recorded; the flags are then
        // moved to the readable state.
        isReadable = false;
        isWriteable = false;
        domResult = null;
        serializer = null;
        oStream = null;
        base.setPhysicalConnectionOf(connection);
        isReadable = true;
        isWriteable = false;
        // The OPAQUE is kept only if it is an oracle.xdb.XMLType instance resolved at run time;
        // otherwise construction ends with NoClassDefFoundError naming that class.
        if (IKVM.Runtime.ByteCodeHelper.DynamicInstanceOf((object)opaque, typeof(OracleSQLXML).TypeHandle, "oracle.xdb.XMLType"))
        {
            xdb = (object)IKVM.Runtime.ByteCodeHelper.DynamicCast((object)opaque, typeof(OracleSQLXML).TypeHandle, "oracle.xdb.XMLType");
        }
        else
        {
            throw new java.lang.NoClassDefFoundError("oracle.xdb.XMLType");
        }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
    [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 98, 104, 113, 103, 135, 136, 250, 74, 237, 56, 129, 110, 104, 200, 168, 139, 253, 72, 226, 58, 129, 110, 104, 168, 191, 3, 104, 109, 98, 148, 203, 180, 136, 113, 103, 135 })]
    internal object getXMLTypeInternal() {
        // Still writeable means no setter has taken effect yet, so there is nothing to return;
        // this check comes before any buffer is inspected.
        if (isWriteable)
        {
            java.sql.SQLException error = DatabaseError.createSqlException(base.getConnectionDuringExceptionHandling(), 260);
            java.lang.Throwable.instancehelper_fillInStackTrace((System.Exception)error);
            throw java.lang.Throwable.__nb13fd5996ee5e4f6b5d3ea20((System.Exception)error);
        }
        if (serializer != null) {
            try
            {
                throw new java.lang.NoClassDefFoundError("oracle.xml.parser.v2.XMLSAXSerializer");
            }
            catch (java.io.IOException ex)
            {
                java.io.IOException mapped = IKVM.Runtime.ByteCodeHelper.MapException<java.io.IOException>((System.Exception)ex, IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
                java.sql.SQLException error = DatabaseError.createSqlException(base.getConnectionDuringExceptionHandling(), (java.lang.Exception)mapped);
                java.lang.Throwable.instancehelper_fillInStackTrace((System.Exception)error);
                throw java.lang.Throwable.__nb13fd5996ee5e4f6b5d3ea20((System.Exception)error);
            }
            finally {
                serializer = (object)null;
            }
        }
        // The buffer is closed before its bytes are taken. An IOException from close is mapped and
        // wrapped into an SQLException through DatabaseError.
        if ((java.io.ByteArrayOutputStream)oStream != null) {
            try
            {
                ((java.io.OutputStream)oStream).close();
            }
            catch (java.io.IOException ex)
            {
                java.io.IOException mapped = IKVM.Runtime.ByteCodeHelper.MapException<java.io.IOException>((System.Exception)ex, IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
                java.sql.SQLException error = DatabaseError.createSqlException(base.getConnectionDuringExceptionHandling(), (java.lang.Exception)mapped);
                java.lang.Throwable.instancehelper_fillInStackTrace((System.Exception)error);
                throw java.lang.Throwable.__nb13fd5996ee5e4f6b5d3ea20((System.Exception)error);
            }
            base.getInternalConnection();
            new java.io.ByteArrayInputStream((byte[])oStream.toByteArray());
            throw new java.lang.NoClassDefFoundError("oracle.xdb.XMLType");
        }
        // The DOMResult's node must be a Document by now. A null node, meaning nothing was written
        // into the result, fails this check as well.
        if ((javax.xml.transform.dom.DOMResult)domResult != null) {
            org.w3c.dom.Node node = (org.w3c.dom.Node)domResult.getNode();
            if (!(node is org.w3c.dom.Document))
            {
                throw new java.lang.NoClassDefFoundError("oracle.xml.parser.v2.XMLDocument");
            }
            base.getInternalConnection();
            throw new java.lang.NoClassDefFoundError("oracle.xdb.XMLType");
        }
        // Reached only when no write buffer or DOMResult is held. An instance with no read value
        // either is rejected with the same code 260 used for writeable instances.
        if (xdb == null)
        {
            java.sql.SQLException error = DatabaseError.createSqlException(base.getConnectionDuringExceptionHandling(), 260);
            java.lang.Throwable.instancehelper_fillInStackTrace((System.Exception)error);
            throw java.lang.Throwable.__nb13fd5996ee5e4f6b5d3ea20((System.Exception)error);
        }
        return (object)xdb;
    }

    [IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
    [IKVM.Attributes.LineNumberTableAttribute(244)]
    internal java.io.InputStream getInputStream() {
        throw new java.lang.NoClassDefFoundError("oracle.xdb.XMLType");
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
    [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 219, 120, 112 })]
    protected internal java.io.OutputStream getOutputStream() {
        // One output stream per instance. A second call throws a plain SQLException with the
        // message "Internal Error" instead of replacing the buffer and dropping bytes already
        // written.
        if ((java.io.ByteArrayOutputStream)oStream != null) {
            string message = "Internal Error";
            java.lang.Throwable.__n350b49d78442d68bfb57f494();
            throw new java.sql.SQLException(message);
        }
        // The returned stream is the field itself, so anything the caller writes ends up where
        // getXMLTypeInternal looks for it.
        oStream = new java.io.ByteArrayOutputStream(INITIAL_BUFFER_SIZE);
        return (java.io.ByteArrayOutputStream)oStream;
    }

    // Writeable instance with no value yet. Content arrives through exactly one of the setters.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
    [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 47, 232, 57, 103, 135, 103, 103, 199, 103, 103, 135 })]
    internal OracleSQLXML(java.sql.Connection connection) {
        isReadable = false;
        isWriteable = false;
        domResult = null;
        serializer = null;
        oStream = null;
        base.setPhysicalConnectionOf(connection);
        isReadable = false;
        isWriteable = true;
    }

    // Builds an OPAQUE from the descriptor and raw bytes, then goes through the readable OPAQUE
    // constructor, including its XMLType check.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
    [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 68, 113 })]
    internal OracleSQLXML(oracle.sql.OpaqueDescriptor descriptor, java.sql.Connection connection, byte[] bytes): this(connection, new oracle.sql.OPAQUE((oracle.sql.OpaqueDescriptor)descriptor, (byte[])bytes, (java.sql.Connection)connection))
    {
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
    [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 71, 232, 33, 103, 135, 103, 103, 231, 92, 103, 103, 103 })]
    internal OracleSQLXML(java.sql.Connection connection, java.io.InputStream stream) {
        isReadable = false;
        isWriteable = false;
        domResult = null;
        serializer = null;
        oStream = null;
        base.setPhysicalConnectionOf(connection);
        isReadable = true;
        isWriteable = false;
        throw new java.lang.NoClassDefFoundError("oracle.xdb.XMLType");
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
    [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 110, 145, 232, 24, 103, 135, 103, 103, 231, 101, 103, 103, 103, 135 })]
    internal OracleSQLXML(java.sql.Connection connection, object xmlType) {
        // The cast runs before any field is set. A value that is not an oracle.xdb.XMLType makes
        // construction fail before the connection is recorded.
        IKVM.Runtime.ByteCodeHelper.DynamicCast((object)xmlType, typeof(OracleSQLXML).TypeHandle, "oracle.xdb.XMLType");
        isReadable = false;
        isWriteable = false;
        domResult = null;
        serializer = null;
        oStream = null;
        base.setPhysicalConnectionOf(connection);
        isReadable = true;
        isWriteable = false;
        // Stored without wrapping; getXMLTypeInternal hands back this same object.
        xdb = (object)xmlType;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
    [IKVM.Attributes.LineNumberTableAttribute(142)]
    public oracle.sql.OPAQUE toOpaque() {
        // Goes through getXMLTypeInternal, so the same state rules apply, for example code 260 for
        // an instance that is still writeable. The result is then cast to OPAQUE.
        return (oracle.sql.OPAQUE)(oracle.sql.OPAQUE)getXMLTypeInternal();
    }

    // The Datum conversion hooks expose no raw form here: getBytes and makeJdbcArray give null,
    // and isConvertibleTo answers false for every class.
    public override byte[] getBytes() {
        return (byte[])null;
    }

    public override bool isConvertibleTo(java.lang.Class type) {
        return false;
    }

    [IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
    public override object toJdbc() {
        return this;
    }

    public override object makeJdbcArray(int length) {
        return (object)null;
    }

    [IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
    [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 118, 103, 103, 103, 103, 121, 135 })]
    public void free() {
        // Both flags are cleared first, so later read or write calls fail with 261 or 262 even if
        // the rest of this method throws.
        isReadable = false;
        isWriteable = false;
        oStream = (java.io.ByteArrayOutputStream)null;
        domResult = (javax.xml.transform.dom.DOMResult)null;
        if (xdb != null)
        {
            throw new java.lang.NoClassDefFoundError("oracle.xdb.XMLType");
        }
        xdb = (object)null;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
    [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 136, 104, 113, 103, 135, 103 })]
    public java.io.InputStream getBinaryStream() {
        // The read flag is cleared before the stream is produced, so even an attempt that then
        // fails uses up the single read.
        if (!isReadable)
        {
            java.sql.SQLException error = DatabaseError.createSqlException(base.getConnectionDuringExceptionHandling(), 261);
            java.lang.Throwable.instancehelper_fillInStackTrace((System.Exception)error);
            throw java.lang.Throwable.__nb13fd5996ee5e4f6b5d3ea20((System.Exception)error);
        }
        isReadable = false;
        return (java.io.InputStream)getInputStream();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
    [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 148, 104, 113, 103, 135, 103 })]
    public java.io.Reader getCharacterStream() {
        // Same single-read guard as getBinaryStream: the flag is spent before any conversion is
        // attempted.
        if (!isReadable)
        {
            java.sql.SQLException error = DatabaseError.createSqlException(base.getConnectionDuringExceptionHandling(), 261);
            java.lang.Throwable.instancehelper_fillInStackTrace((System.Exception)error);
            throw java.lang.Throwable.__nb13fd5996ee5e4f6b5d3ea20((System.Exception)error);
        }
        isReadable = false;
        throw new java.lang.NoClassDefFoundError("oracle.xdb.XMLType");
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
    [IKVM.Attributes.SignatureAttribute("<T::Ljavax/xml/transform/Source;>(Ljava/lang/Class<TT;>;)TT;")]
    [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 161, 104, 113, 103, 135, 103, 104, 177, 104, 108, 135, 139, 102, 109, 159, 2, 130, 111, 104, 200, 104, 172, 135, 113, 103 })]
    public javax.xml.transform.Source getSource(java.lang.Class sourceClass) {
        // The flag is cleared before the class is examined. Only the unrecognised-class path at
        // the end sets it back.
        if (!isReadable)
        {
            java.sql.SQLException error = DatabaseError.createSqlException(base.getConnectionDuringExceptionHandling(), 261);
            java.lang.Throwable.instancehelper_fillInStackTrace((System.Exception)error);
            throw java.lang.Throwable.__nb13fd5996ee5e4f6b5d3ea20((System.Exception)error);
        }
        isReadable = false;
        // Classes are compared by reference identity. A subclass of DOMSource, SAXSource,
        // StAXSource or StreamSource, or a null argument, matches no branch and ends as
        // unsupported.
        if ((object)sourceClass == (object)ikvm.@internal.ClassLiteral<javax.xml.transform.dom.DOMSource>.Value)
        {
            throw new java.lang.NoClassDefFoundError("oracle.xdb.XMLType");
        }
        if ((object)sourceClass == (object)ikvm.@internal.ClassLiteral<javax.xml.transform.sax.SAXSource>.Value)
        {
            org.xml.sax.InputSource inputSource = new org.xml.sax.InputSource(getInputStream());
            return (javax.xml.transform.sax.SAXSource)new javax.xml.transform.sax.SAXSource(inputSource);
        }
        if ((object)sourceClass == (object)ikvm.@internal.ClassLiteral<javax.xml.transform.stax.StAXSource>.Value) {
            try
            {
                // XMLInputFactory.newInstance picks the platform's StAX implementation. An
                // XMLStreamException while creating the reader is mapped and wrapped into an
                // SQLException.
                javax.xml.stream.XMLInputFactory factory = javax.xml.stream.XMLInputFactory.newInstance();
                javax.xml.stream.XMLStreamReader reader = factory.createXMLStreamReader((java.io.InputStream)getInputStream());
                return (javax.xml.transform.stax.StAXSource)new javax.xml.transform.stax.StAXSource(reader);
            }
            catch (javax.xml.stream.XMLStreamException ex)
            {
                javax.xml.stream.XMLStreamException mapped = IKVM.Runtime.ByteCodeHelper.MapException<javax.xml.stream.XMLStreamException>((System.Exception)ex, IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
                java.sql.SQLException error = DatabaseError.createSqlException(base.getConnectionDuringExceptionHandling(), (java.lang.Exception)mapped);
                java.lang.Throwable.instancehelper_fillInStackTrace((System.Exception)error);
                throw java.lang.Throwable.__nb13fd5996ee5e4f6b5d3ea20((System.Exception)error);
            }
        }
        if ((object)sourceClass == (object)ikvm.@internal.ClassLiteral<javax.xml.transform.stream.StreamSource>.Value)
        {
            return (javax.xml.transform.stream.StreamSource)new javax.xml.transform.stream.StreamSource(getInputStream());
        }
        // Readability is restored so the caller can retry with a supported class; the method then
        // throws error code 264.
        isReadable = true;
        java.sql.SQLException unsupported = DatabaseError.createSqlException(base.getConnectionDuringExceptionHandling(), 264);
        java.lang.Throwable.instancehelper_fillInStackTrace((System.Exception)unsupported);
        throw java.lang.Throwable.__nb13fd5996ee5e4f6b5d3ea20((System.Exception)unsupported);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
    [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 205, 104, 113, 103, 135, 103 })]
    public string getString() {
        // Same single-read guard as the other getters: the flag is spent before the string
        // conversion begins.
        if (!isReadable)
        {
            java.sql.SQLException error = DatabaseError.createSqlException(base.getConnectionDuringExceptionHandling(), 261);
            java.lang.Throwable.instancehelper_fillInStackTrace((System.Exception)error);
            throw java.lang.Throwable.__nb13fd5996ee5e4f6b5d3ea20((System.Exception)error);
        }
        isReadable = false;
        throw new java.lang.NoClassDefFoundError("oracle.xdb.XMLType");
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
    [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 227, 104, 113, 103, 135, 103 })]
    public java.io.OutputStream setBinaryStream() {
        // Spends the single write. The stream returned is the internal buffer, so bytes written
        // here are what getXMLTypeInternal later reads.
        if (!isWriteable)
        {
            java.sql.SQLException error = DatabaseError.createSqlException(base.getConnectionDuringExceptionHandling(), 262);
            java.lang.Throwable.instancehelper_fillInStackTrace((System.Exception)error);
            throw java.lang.Throwable.__nb13fd5996ee5e4f6b5d3ea20((System.Exception)error);
        }
        isWriteable = false;
        return (java.io.OutputStream)getOutputStream();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
    [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 239, 104, 113, 103, 135, 103 })]
    public java.io.Writer setCharacterStream() {
        // The write flag is spent before the writer is built, so even a failing call here uses up
        // the single write.
        if (!isWriteable)
        {
            java.sql.SQLException error = DatabaseError.createSqlException(base.getConnectionDuringExceptionHandling(), 262);
            java.lang.Throwable.instancehelper_fillInStackTrace((System.Exception)error);
            throw java.lang.Throwable.__nb13fd5996ee5e4f6b5d3ea20((System.Exception)error);
        }
        isWriteable = false;
        // No charset is given, so the writer uses the platform default. OutputStreamWriter also
        // buffers characters, so the caller must flush or close it before the text reaches the
        // internal buffer.
        return (java.io.Writer)new java.io.OutputStreamWriter(getOutputStream());
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
    [IKVM.Attributes.SignatureAttribute("<T::Ljavax/xml/transform/Result;>(Ljava/lang/Class<TT;>;)TT;")]
    [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 252, 104, 113, 103, 135, 103, 104, 107, 135, 104, 172, 136, 102, 159, 8, 130, 111, 104, 200, 104, 172, 135, 113, 103 })]
    public javax.xml.transform.Result setResult(java.lang.Class resultClass) {
        // Spends the write flag first. Passing DOMResult.class, for example, stores a fresh
        // DOMResult in the field and returns it. The caller's transform then fills its node, which
        // getXMLTypeInternal later requires to be a Document.
        if (!isWriteable)
        {
            java.sql.SQLException error = DatabaseError.createSqlException(base.getConnectionDuringExceptionHandling(), 262);
            java.lang.Throwable.instancehelper_fillInStackTrace((System.Exception)error);
            throw java.lang.Throwable.__nb13fd5996ee5e4f6b5d3ea20((System.Exception)error);
        }
        isWriteable = false;
        if ((object)resultClass == (object)ikvm.@internal.ClassLiteral<javax.xml.transform.dom.DOMResult>.Value)
        {
            domResult = (javax.xml.transform.dom.DOMResult)new javax.xml.transform.dom.DOMResult();
            return (javax.xml.transform.dom.DOMResult)domResult;
        }
        if ((object)resultClass == (object)ikvm.@internal.ClassLiteral<javax.xml.transform.sax.SAXResult>.Value)
        {
            throw new java.lang.NoClassDefFoundError("oracle.xml.parser.v2.XMLSAXSerializer");
        }
        if ((object)resultClass == (object)ikvm.@internal.ClassLiteral<javax.xml.transform.stax.StAXResult>.Value) {
            try
            {
                // StAX output is written into the same single buffer that getOutputStream creates.
                // An XMLStreamException from the factory is mapped and wrapped into an
                // SQLException.
                javax.xml.stream.XMLOutputFactory factory = javax.xml.stream.XMLOutputFactory.newInstance();
                return (javax.xml.transform.stax.StAXResult)new javax.xml.transform.stax.StAXResult(factory.createXMLStreamWriter((java.io.OutputStream)getOutputStream()));
            }
            catch (javax.xml.stream.XMLStreamException ex)
            {
                javax.xml.stream.XMLStreamException mapped = IKVM.Runtime.ByteCodeHelper.MapException<javax.xml.stream.XMLStreamException>((System.Exception)ex, IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
                java.sql.SQLException error = DatabaseError.createSqlException(base.getConnectionDuringExceptionHandling(), (java.lang.Exception)mapped);
                java.lang.Throwable.instancehelper_fillInStackTrace((System.Exception)error);
                throw java.lang.Throwable.__nb13fd5996ee5e4f6b5d3ea20((System.Exception)error);
            }
        }
        if ((object)resultClass == (object)ikvm.@internal.ClassLiteral<javax.xml.transform.stream.StreamResult>.Value)
        {
            // Because this also calls getOutputStream, at most one of the stream-based results can
            // ever be created per instance.
            return (javax.xml.transform.stream.StreamResult)new javax.xml.transform.stream.StreamResult(getOutputStream());
        }
        // Unrecognised or null classes, compared by identity as in getSource, restore writeability
        // before the method fails with code 263.
        isWriteable = true;
        java.sql.SQLException unsupported = DatabaseError.createSqlException(base.getConnectionDuringExceptionHandling(), 263);
        java.lang.Throwable.instancehelper_fillInStackTrace((System.Exception)unsupported);
        throw java.lang.Throwable.__nb13fd5996ee5e4f6b5d3ea20((System.Exception)unsupported);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.ThrowsAttribute(new string[] { "java.sql.SQLException" })]
    [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 39, 104, 113, 103, 135, 103 })]
    public void setString(string value) {
        // Spends the write flag before anything else, like the other setters, so a second write
        // attempt fails with code 262.
        if (!isWriteable)
        {
            java.sql.SQLException error = DatabaseError.createSqlException(base.getConnectionDuringExceptionHandling(), 262);
            java.lang.Throwable.instancehelper_fillInStackTrace((System.Exception)error);
            throw java.lang.Throwable.__nb13fd5996ee5e4f6b5d3ea20((System.Exception)error);
        }
        isWriteable = false;
        throw new java.lang.NoClassDefFoundError("oracle.xdb.XMLType");
    }

    [IKVM.Attributes.HideFromJava]
    protected OracleSQLXML(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context)
    {
    }
}
}
