// Stand-in for javax.management.MBeanAttributeInfo (Java class library, as IKVM maps it): an attribute of an MBean's
// management interface: its name, Java type name, description, and whether it is read (getX or isX), written (setX).
namespace javax.management
{
    public partial class MBeanAttributeInfo : MBeanFeatureInfo
    {
        private readonly string attributeType;

        private readonly bool readable;

        private readonly bool writable;

        private readonly bool @is;

        public MBeanAttributeInfo(string name, string type, string description, bool isReadable, bool isWritable, bool isIs) : base(name, description)
        {
            attributeType = type;
            readable = isReadable;
            writable = isWritable;
            @is = isIs;
        }

        public string getType()
        {
            return attributeType;
        }

        public bool isReadable()
        {
            return readable;
        }

        public bool isWritable()
        {
            return writable;
        }

        public bool isIs()
        {
            return @is;
        }
    }
}
