// Stand-in for javax.xml.transform.stax.StAXResult (Java class library, as IKVM maps it): a result written through
// a StAX stream writer.
namespace javax.xml.transform.stax
{
    public partial class StAXResult : global::java.lang.Object, Result
    {
        private readonly global::javax.xml.stream.XMLStreamWriter writer;

        /// <summary>A result written through the writer; a null writer raises IllegalArgumentException, as in Java.</summary>
        public StAXResult(global::javax.xml.stream.XMLStreamWriter writer)
        {
            if (writer == null)
            {
                throw new global::java.lang.IllegalArgumentException("XMLStreamWriter cannot be null");
            }
            this.writer = writer;
        }
    }
}
