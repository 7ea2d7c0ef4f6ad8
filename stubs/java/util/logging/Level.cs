// Stand-in for java.util.logging.Level (Java class library, as IKVM maps it): the importance of a log record, with
// Java's names and values.
namespace java.util.logging
{
    public partial class Level : global::java.lang.Object
    {
        public static readonly Level OFF = new Level("OFF", int.MaxValue);

        public static readonly Level SEVERE = new Level("SEVERE", 1000);

        public static readonly Level WARNING = new Level("WARNING", 900);

        public static readonly Level INFO = new Level("INFO", 800);

        public static readonly Level FINER = new Level("FINER", 400);

        public static readonly Level FINEST = new Level("FINEST", 300);

        public static readonly Level ALL = new Level("ALL", int.MinValue);

        private readonly string name;

        private readonly int value;

        protected Level(string name, int value)
        {
            // A null name is kept as it is in this stub, whereas Java's Level constructor throws
            // NullPointerException.
            this.name = name;
            this.value = value;
        }

        public string getName()
        {
            return name;
        }

        public int intValue()
        {
            return value;
        }

        public override string toString()
        {
            return name;
        }
    }
}
