/*
 * Reads one header message from the connection's shared stream into private counters, and hands
 * its first bit vector to the supplied TtcRxData. Reset zeroes the same five fields so one
 * instance can be reused before each unmarshalV10 call.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using oracle.jdbc.driver;

[Modifiers(Modifiers.Super)]
internal sealed class RxHeaderMessage : T4CTTIMsg
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(new byte[]
    {
        49, 170
    })]
    internal RxHeaderMessage(T4CConnection connection) : base(connection, 0)
    {
    }

    internal void Reset()
    {
        this.rxhflg = 0;
        this.numRqsts = 0;
        this.iterNum = 0;
        this.numItersThisTime = 0;
        this.uacBufLength = 0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [Throws(new string[] { "java.sql.SQLException", "java.io.IOException" })]
    [LineNumberTable(new byte[]
    {
        61,
        113,
        113,
        209,
        153,
        113,
        177,
        108,
        167,
        172
    })]
    internal void unmarshalV10(TtcRxData rxData)
    {
        // The read order is fixed by the stream layout: one UB1, four UB2 values, then two DALC
        // blocks; reordering these reads would misalign every later field.
        this.rxhflg = this.meg.unmarshalUB1();
        this.numRqsts = this.meg.unmarshalUB2();
        this.iterNum = this.meg.unmarshalUB2();
        // The request count is widened by the iteration number, e.g. iterNum 2 adds 2 * TTIEOCETS
        // to the count just read.
        this.numRqsts += this.iterNum * TTIEOCETS;
        this.numItersThisTime = this.meg.unmarshalUB2();
        this.uacBufLength = this.meg.unmarshalUB2();
        byte[] bitVector = this.meg.unmarshalDALC();
        rxData.readBitVector(bitVector);
        // The second DALC block is read only to advance the stream past it; its contents are
        // dropped.
        this.meg.unmarshalDALC();
    }

    internal void print()
    {

    }

    private short rxhflg;

    private int numRqsts;

    private int iterNum;

    private int numItersThisTime;

    private int uacBufLength;
}
