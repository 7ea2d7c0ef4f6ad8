// Stand-in for java.util.Properties (Java class library, as IKVM maps it): a Hashtable of string keys and values,
// as java.sql.DriverManager hands the connection properties ("user", "password") to a JDBC driver.
namespace java.util
{
    public partial class Properties : Hashtable
    {
        public virtual object setProperty(string key, string value)
        {
            return put(key, value);
        }

        /// <summary>The value of the key when it is a string, otherwise null.</summary>
        public virtual string getProperty(string key)
        {
            return get(key) as string;
        }
    }
}
