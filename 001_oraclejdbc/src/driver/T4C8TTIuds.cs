/*
 * Reads a single column-description entry: first a nested T4CTTIoac built on the same connection,
 * then a flag byte, another byte and three length-prefixed byte strings, each paired with a
 * one-element int array through which unmarshalDALC reports a count. Trailing fields depend on the
 * connection's TTC version. The length getters index those arrays, so calling them before
 * unmarshal throws.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace oracle.jdbc.driver
{
    [Modifiers(Modifiers.Super)]
    internal sealed class T4C8TTIuds : T4CTTIMsg
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            72, 138, 103, 140
        })]
        internal T4C8TTIuds(T4CConnection connection) : base(connection, 0)
        {
            this.udsoac = new T4CTTIoac(connection);
        }

        [LineNumberTable(new byte[]
        {
            91, 139, 108, 106, 145, 108, 183, 108, 119, 174,
            108, 119, 174, 143, 146, 111, 212, 199
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "java.io.IOException", "java.sql.SQLException" })]
        internal void unmarshal()
        {
            // The read order follows the stream layout; reading any field out of this order
            // misaligns every later one.
            this.udsoac.unmarshal();
            int num = this.meg.unmarshalUB1();
            this.udsnull = (num > 0);
            this.udscnl = this.meg.unmarshalUB1();
            // A fresh one-element array is created on each unmarshal, so the counts never carry
            // over from an earlier message.
            this.numBytes = new int[1];
            this.udscolnm = this.meg.unmarshalDALC(this.numBytes);
            this.snnumchar = new int[1];
            this.udssnm = this.meg.unmarshalDALC(this.snnumchar);
            this.udssnl = this.udssnm.Length;
            this.tnnumchar = new int[1];
            this.udstnm = this.meg.unmarshalDALC(this.tnnumchar);
            this.udstnl = this.udstnm.Length;
            // TTC version below 3 reads nothing more and sets udskpos to -1; versions 3 to 5 read
            // only the UB2 position; version 6 and above also read the UB4 flags.
            if (this.connection.getTTCVersion() >= 3)
            {
                this.udskpos = (short)this.meg.unmarshalUB2();
                if (this.connection.getTTCVersion() >= 6)
                {
                    this.udsflg = (int)this.meg.unmarshalUB4();
                    return;
                }
            }
            else
            {
                this.udskpos = -1;
            }
        }

        internal short getKernelPosition()
        {
            return this.udskpos;
        }

        internal byte[] getColumName()
        {
            return this.udscolnm;
        }

        internal byte[] getTypeName()
        {
            return this.udstnm;
        }

        internal byte[] getSchemaName()
        {
            return this.udssnm;
        }

        [LineNumberTable(215)]
        internal short getTypeCharLength()
        {
            // The count is narrowed to short, so values above 32767 wrap.
            return (short)this.tnnumchar[0];
        }

        [LineNumberTable(222)]
        internal short getColumNameByteLength()
        {
            return (short)this.numBytes[0];
        }

        [LineNumberTable(229)]
        internal short getSchemaCharLength()
        {
            return (short)this.snnumchar[0];
        }

        internal void print()
        {
        }

        private short udskpos = -1;

        private T4CTTIoac udsoac;

        private bool udsnull = false;

        private short udscnl;

        private int udstnl = 0;

        private int udssnl = 0;

        private int[] numBytes = null;

        private byte[] udscolnm = null;

        private int[] snnumchar = null;

        private byte[] udssnm = null;

        private int[] tnnumchar = null;

        private byte[] udstnm;

        private int udsflg = 0;
    }
}
