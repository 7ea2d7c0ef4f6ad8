namespace oracle.jdbc.driver
{
	/// <summary>
	/// The JDBC driver. Loading the class (java.lang.Class.forName("oracle.jdbc.driver.OracleDriver")) registers
	/// an instance with java.sql.DriverManager, and the driver's diagnosability MBean with the process's MBean
	/// server. It takes the URLs jdbc:oracle:&lt;protocol&gt;:[user[/password]]@&lt;database&gt; of the protocols
	/// thin (the thin connection, over a socket: the database as host:port:SID or //host[:port]/service) and oci
	/// or oci8 (the native client library's), and makes the connection through that protocol's driver extension.
	/// </summary>
	[global::IKVM.Attributes.Implements(new string[] { "java.sql.Driver" })]
	public class OracleDriver : global::java.lang.Object, global::java.sql.Driver
	{
		/// <summary>The start of every URL the driver takes.</summary>
		internal const string URL_PREFIX = "jdbc:oracle:";

		private static readonly OracleDriver defaultDriver;

		private static OracleDriverExtension thinExtension;

		private static OracleDriverExtension ociExtension;

		static OracleDriver()
		{
			defaultDriver = new OracleDriver();
			global::java.sql.DriverManager.registerDriver(defaultDriver);
			global::java.security.AccessController.doPrivileged(new RegisterMBeansAction());
		}

		public OracleDriver()
		{
		}

		/// <summary>Whether the URL is one of the driver's: jdbc:oracle: (in any case) and a protocol it knows (thin, oci, oci8).</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual bool acceptsURL(string url)
		{
			string[] parts = parseUrl(url);
			return parts != null && driverExtensionProtocol(parts[0]) != null;
		}

		/// <summary>
		/// A connection for the URL, made by the driver extension of its protocol with a copy of the properties
		/// (info: "user", "password" and the connection properties; the URL's user and password, if it names them,
		/// give way to them); null when the URL is not the driver's. A null URL raises error 67.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.Connection connect(string url, global::java.util.Properties info)
		{
			if (url == null)
			{
				global::java.sql.SQLException exception = DatabaseError.createSqlException(null, 67, "null");
				exception.fillInStackTrace();
				throw exception;
			}
			if (!acceptsURL(url))
			{
				return null;
			}
			global::java.util.Properties properties = new global::java.util.Properties();
			if (info != null)
			{
				global::java.util.Enumeration keys = info.keys();
				while (keys.hasMoreElements())
				{
					object key = keys.nextElement();
					properties.put(key, info.get(key));
				}
			}
			OracleDriverExtension extension = getDriverExtension(parseUrl(url)[0]);
			return extension.getConnection(url, properties);
		}

		/// <summary>
		/// The parts of a URL of the driver's form jdbc:oracle:protocol:[user[/password]]@database: the protocol (in
		/// lower case), the user, the password and the database (each null when the URL has none); null for a URL
		/// that does not start with jdbc:oracle: (in any case) or names no protocol.
		/// </summary>
		internal static string[] parseUrl(string url)
		{
			if (url == null || !url.StartsWith(URL_PREFIX, global::System.StringComparison.OrdinalIgnoreCase))
			{
				return null;
			}
			string rest = url.Substring(URL_PREFIX.Length);
			int colon = rest.IndexOf(':');
			int at = rest.IndexOf('@');
			// The protocol ends at the first ':' before any '@' (jdbc:oracle:thin:@...), or at the '@' (jdbc:oracle:oci@...).
			int protocolEnd = colon >= 0 && (at < 0 || colon < at) ? colon : at;
			string protocol = protocolEnd < 0 ? rest : rest.Substring(0, protocolEnd);
			if (protocol.Length == 0)
			{
				return null;
			}
			string user = null;
			string password = null;
			string database = null;
			if (at >= 0)
			{
				string credentials = protocolEnd == colon ? rest.Substring(colon + 1, at - colon - 1) : "";
				if (credentials.Length > 0)
				{
					int slash = credentials.IndexOf('/');
					user = slash < 0 ? credentials : credentials.Substring(0, slash);
					password = slash < 0 ? null : credentials.Substring(slash + 1);
				}
				database = rest.Substring(at + 1);
			}
			return new string[] { protocol.ToLowerInvariant(), user, password, database };
		}

		// The protocol whose driver extension serves the URL's protocol: "thin" or "oci"; null for another.
		private static string driverExtensionProtocol(string protocol)
		{
			switch (protocol)
			{
				case "thin":
					return "thin";
				case "oci":
				case "oci8":
					return "oci";
				default:
					return null;
			}
		}

		// The driver extension of the protocol, made once.
		private static OracleDriverExtension getDriverExtension(string protocol)
		{
			lock (typeof(OracleDriver))
			{
				if (driverExtensionProtocol(protocol) == "thin")
				{
					return thinExtension ?? (thinExtension = new T4CDriverExtension());
				}
				return ociExtension ?? (ociExtension = new T2CDriverExtension());
			}
		}

		/// <summary>
		/// Registers the driver's diagnosability MBean (OracleDiagnosabilityMBean) with the process's MBean server,
		/// under the name oracle.jdbc:type=diagnosability,name=&lt;the driver's assembly&gt;; once, as the class is
		/// loaded (RegisterMBeansAction). The driver works without it, so a failure to register is let go.
		/// </summary>
		internal static void registerMBeans()
		{
			try
			{
				global::javax.management.MBeanServer server = global::java.lang.management.ManagementFactory.getPlatformMBeanServer();
				global::javax.management.ObjectName name = new global::javax.management.ObjectName("oracle.jdbc:type=diagnosability,name=" + typeof(OracleDriver).Assembly.GetName().Name);
				if (!server.isRegistered(name))
				{
					server.registerMBean(new OracleDiagnosabilityMBean(), name);
				}
			}
			catch (global::javax.management.JMException)
			{
			}
		}
	}
}
