// Assembly attributes of the Java class library stand-in.
using System.Runtime.CompilerServices;

// The driver converted from Java (001_oraclejdbc, assembly "oraclejdbc") overrides and uses internal members of this
// stand-in, as IKVM's converted code does with the runtime it was built against.
[assembly: InternalsVisibleTo("oraclejdbc")]
