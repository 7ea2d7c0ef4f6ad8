// Stand-in for java.nio.channels.SelectionKey (Java class library, as IKVM maps it): the registration of a channel
// with a selector, with the operations watched (interest) and those found ready by the last select (ready). A key is
// valid until it is cancelled, its channel is closed or its selector is closed.
namespace java.nio.channels
{
    public partial class SelectionKey : global::java.lang.Object
    {
        public const int OP_READ = 1;

        public const int OP_WRITE = 4;

        public const int OP_CONNECT = 8;

        public const int OP_ACCEPT = 16;

        private readonly SelectableChannel selectableChannel;

        private readonly Selector owner;

        private volatile int interest;

        private volatile int ready;

        private volatile bool valid = true;

        internal SelectionKey(SelectableChannel channel, Selector selector, int ops)
        {
            selectableChannel = channel;
            owner = selector;
            interest = ops;
        }

        public SelectableChannel channel()
        {
            return selectableChannel;
        }

        public Selector selector()
        {
            return owner;
        }

        public int interestOps()
        {
            return interest;
        }

        public SelectionKey interestOps(int ops)
        {
            interest = ops;
            return this;
        }

        /// <summary>The operations the last select found ready on the channel.</summary>
        public int readyOps()
        {
            return ready;
        }

        internal void setReadyOps(int ops)
        {
            ready = ops;
        }

        public bool isValid()
        {
            return valid;
        }

        /// <summary>Ends the registration; the selector drops the key at its next select.</summary>
        public void cancel()
        {
            valid = false;
        }
    }
}
