/*
 * Runs the protocol negotiation exchange. marshal writes the message code, the client's version
 * list and a client string; receive then parses the server's reply, maps the server protocol
 * version to a version number and records the character set and flags. For server versions 5 and
 * 6, receive also reads the national character set, and for version 6 the compile and runtime
 * capability arrays. The getters only expose what receive stored, so before receive they return
 * the field defaults (-1, 0 or null).
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace oracle.jdbc.driver
{
    [Modifiers(Modifiers.Super)]
    internal sealed class T4C8TTIpro : T4CTTIMsg
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "java.sql.SQLException", "java.io.IOException" })]
        [LineNumberTable(new byte[]
        {
            48, 234, 33, 135, 167, byte.MaxValue, 9, 70, byte.MaxValue, 
            62, 71, 135, 231, 78
        })]
        internal T4C8TTIpro(T4CConnection connection) : base(connection, 1)
        {
        }

        internal short getOracleVersion()
        {
            return this.oVersion;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "java.sql.SQLException", "java.io.IOException" })]
        [LineNumberTable(new byte[]
        {
            79, 142, 113, 103, 167, 113, 241, 69, 219, 139,
            194, 139, 162, 139, 194, 113, 103, 199, 140, 115,
            172, 114, 178, 250, 70, 180, 167, 105, 226, 70,
            115, 114, 140, 146, 174, 141, 112, 150, 105, 194,
            109, 105, 105, 49, 200, 109, 133, 109, 105, 53,
            200
        })]
        internal byte[] receive()
        {
            // The reply must open with the byte 1; any other value fails with SQLException 401
            // before anything is stored.
            if (this.meg.unmarshalUB1() != 1)
            {
                throw DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 401);
            }
            // The server protocol version is stored on the shared meg as well as on this object.
            this.proSvrVer = this.meg.unmarshalUB1();
            this.meg.proSvrVer = this.proSvrVer;
            // Only protocol versions 4, 5 and 6 are accepted; each maps to a fixed oVersion, and
            // any other value raises error 444.
            switch (this.proSvrVer)
            {
                case 4:
                    this.oVersion = 7230;
                    break;
                case 5:
                    this.oVersion = 8030;
                    break;
                case 6:
                    this.oVersion = 8100;
                    break;
                default:
                    throw DatabaseError.createSqlException(this.getConnectionDuringExceptionHandling(), 444);
            }
            // One byte is read and skipped.
            this.meg.unmarshalUB1();
            this.proSvrStr = this.meg.unmarshalTEXT(50);
            this.oVersion = this.getOracleVersion();
            this.svrCharSet = (short)this.meg.unmarshalUB2();
            this.svrFlags = (byte)this.meg.unmarshalUB1();
            // The element count is read as UB2 and then narrowed to short; each element spans 5
            // bytes, e.g. a count of 3 skips 15 bytes. A zero or negative count skips nothing.
            int charSetElemCount = (short)this.meg.unmarshalUB2();
            this.svrCharSetElem = (short)charSetElemCount;
            if (charSetElemCount > 0)
            {
                this.meg.unmarshalNBytes(this.svrCharSetElem * 5);
            }
            this.svrInfoAvailable = true;
            // How far parsing goes depends on the version: version 4 stops here, version 5 also
            // reads the national character set, and version 6 reads the capability arrays too.
            if (this.proSvrVer < 5)
            {
                return null;
            }
            // The representation for type 1 is set to 0 only while the length is read, then
            // restored, so later reads use the earlier setting again.
            int rep = (sbyte)this.meg.types.getRep(1);
            this.meg.types.setRep(1, 0);
            int length = this.meg.unmarshalUB2();
            this.meg.types.setRep(1, (byte)rep);
            byte[] data = this.meg.unmarshalNBytes(length);
            // The national charset lies past a 6-byte prefix plus two variable lengths taken from
            // data[5] and data[6]; e.g. with lengths 2 and 4 the offset is 12, and the charset is
            // built big-endian from data[15] and data[16].
            int offset = 6 + data[5] + data[6];
            this.NCHAR_CHARSET = (short)(data[offset + 3] << 8);
            this.NCHAR_CHARSET |= data[offset + 4];
            if (this.proSvrVer < 6)
            {
                return null;
            }
            // A zero count yields an empty compile array, not null, whereas the runtime array
            // below is only allocated for a non-zero count and otherwise keeps its null default.
            int count = this.meg.unmarshalUB1();
            byte[] compileCapabilities = new byte[count];
            for (int i = 0; i < count; i++)
            {
                compileCapabilities[i] = (byte)this.meg.unmarshalUB1();
            }
            count = this.meg.unmarshalUB1();
            if (count > 0)
            {
                this.runtimeCapabilities = new byte[count];
                for (int i = 0; i < count; i++)
                {
                    this.runtimeCapabilities[i] = (byte)this.meg.unmarshalUB1();
                }
            }
            // Only the compile capabilities are returned; the runtime ones are read through
            // getServerRuntimeCapabilities.
            return compileCapabilities;
        }

        internal byte[] getServerRuntimeCapabilities()
        {
            return this.runtimeCapabilities;
        }

        internal short getCharacterSet()
        {
            return this.svrCharSet;
        }

        internal short getncharCHARSET()
        {
            return this.NCHAR_CHARSET;
        }

        internal byte getFlags()
        {
            return this.svrFlags;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "java.sql.SQLException", "java.io.IOException" })]
        [LineNumberTable(new byte[]
        {
            160, 174, 134, 113, 179
        })]
        internal void marshal()
        {
            // The message code goes first, then the version list, then the client string.
            base.marshalTTCcode();
            this.meg.marshalB1Array(this.proCliVerTTC8);
            this.meg.marshalB1Array(this.proCliStrTTC8);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            160, 191, 136, 226, 69, 134, 139, 106, 245, 78
        })]
        internal void printServerInfo()
        {
            // svrInfoAvailable is set only by receive, and proSvrStr stays null until then.
            if (this.svrInfoAvailable)
            {
                int i = 0;
                java.io.StringWriter stringWriter = new java.io.StringWriter();
                stringWriter.write("Protocol string  =");
                while (i < this.proSvrStr.Length)
                {
                    stringWriter.write((int)(char)(sbyte)this.proSvrStr[i++]);
                }
            }
        }

        /// <summary>
        /// Stays -1 until receive maps the server protocol version.
        /// </summary>
        private short oVersion = -1;

        private bool svrInfoAvailable = false;

        private byte[] proCliVerTTC8 = new byte[]
        {
            6, 5, 4, 3, 2, 1, 0
        };

        /// <summary>
        /// Sent unchanged after the version list; it ends with a zero byte.
        /// </summary>
        private byte[] proCliStrTTC8 = new byte[]
        {
            74, 97, 118, 97, 95, 84, 84, 67, 45, 56, 
            46, 50, 46, 48, 0
        };

        internal short NCHAR_CHARSET = 0;

        internal byte[] runtimeCapabilities = null;

        private short proSvrVer;

        private byte[] proSvrStr;

        private short svrCharSet;

        private short svrCharSetElem;

        private byte svrFlags;
    }
}
