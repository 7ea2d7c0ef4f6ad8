// Stand-in for java.lang.management.ManagementFactory (Java class library, as IKVM maps it): gives the MBean server of
// this process (one, made on first request).
namespace java.lang.management
{
    public static partial class ManagementFactory
    {
        private static readonly global::javax.management.MBeanServer platformServer = new global::javax.management.LocalMBeanServer();

        public static global::javax.management.MBeanServer getPlatformMBeanServer()
        {
            return platformServer;
        }
    }
}
