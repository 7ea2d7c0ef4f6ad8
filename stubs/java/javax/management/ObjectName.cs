// Stand-in for javax.management.ObjectName (Java class library, as IKVM maps it): the name of an MBean,
// "domain:key=value,key=value". Two names are equal when their domains and key properties are, whatever the order of
// the properties; the canonical name lists them sorted by key. A string that is not of that form (no colon, no
// property, a property without '=', an empty or repeated key, a domain or key with ':' or '=' or ',') throws
// MalformedObjectNameException. Patterns are not supported.
using global::System.Collections.Generic;

namespace javax.management
{
    public partial class ObjectName : global::java.lang.Object
    {
        private readonly string domain;

        private readonly SortedDictionary<string, string> properties = new SortedDictionary<string, string>(global::System.StringComparer.Ordinal);

        private readonly string canonicalName;

        public ObjectName(string name)
        {
            if (name == null)
            {
                throw new global::java.lang.NullPointerException("'name' parameter can't be null");
            }
            int colon = name.IndexOf(':');
            if (colon < 0)
            {
                throw new MalformedObjectNameException("Domain part must be specified");
            }
            domain = name.Substring(0, colon);
            if (domain.IndexOf('=') >= 0 || domain.IndexOf(',') >= 0)
            {
                throw new MalformedObjectNameException("Invalid character in the domain part");
            }
            string list = name.Substring(colon + 1);
            if (list.Length == 0)
            {
                throw new MalformedObjectNameException("Key properties cannot be empty");
            }
            foreach (string property in list.Split(','))
            {
                int equals = property.IndexOf('=');
                if (equals <= 0)
                {
                    throw new MalformedObjectNameException(equals == 0 ? "Invalid key (empty)" : "Unterminated key property part");
                }
                string key = property.Substring(0, equals);
                string value = property.Substring(equals + 1);
                if (key.IndexOf(':') >= 0 || value.IndexOf('=') >= 0 || value.IndexOf(':') >= 0)
                {
                    throw new MalformedObjectNameException("Invalid character in key property: " + property);
                }
                if (properties.ContainsKey(key))
                {
                    throw new MalformedObjectNameException("key `" + key + "' already defined");
                }
                properties.Add(key, value);
            }
            List<string> parts = new List<string>();
            foreach (KeyValuePair<string, string> property in properties)
            {
                parts.Add(property.Key + "=" + property.Value);
            }
            canonicalName = domain + ":" + string.Join(",", parts);
        }

        public string getCanonicalName()
        {
            return canonicalName;
        }

        public override bool equals(object obj)
        {
            ObjectName other = obj as ObjectName;
            return other != null && other.canonicalName == canonicalName;
        }

        public override int hashCode()
        {
            return canonicalName.GetHashCode();
        }

        public override string toString()
        {
            return canonicalName;
        }
    }
}
