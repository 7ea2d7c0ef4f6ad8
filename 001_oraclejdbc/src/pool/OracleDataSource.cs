namespace oracle.jdbc.pool
{
	/// <summary>
	/// A data source of the driver (javax.sql.DataSource): it makes connections through OracleDriver to the
	/// database it describes, either by its URL or, with none set, by the URL its parts make:
	/// jdbc:oracle:&lt;driverType&gt;:@&lt;serverName&gt;:&lt;portNumber&gt;:&lt;databaseName&gt; (the SID), or
	/// jdbc:oracle:&lt;driverType&gt;:@//&lt;serverName&gt;:&lt;portNumber&gt;/&lt;serviceName&gt; when a service name
	/// is set. A connection gets the data source's connection properties, with "user" and "password" of the call
	/// (getConnection() passes the data source's own). As IKVM gives the Java class, it is serialized through its
	/// fields.
	/// </summary>
	[global::System.Serializable]
	[global::IKVM.Attributes.Implements(new string[] { "javax.sql.DataSource", "java.io.Serializable" })]
	public class OracleDataSource : global::java.lang.Object, global::javax.sql.DataSource, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		private static readonly global::oracle.jdbc.driver.OracleDriver driver = new global::oracle.jdbc.driver.OracleDriver();

		/// <summary>The URL of the database; null to have the parts below make it.</summary>
		protected internal string url;

		protected internal string user;

		protected internal string password;

		protected internal string driverType = "thin";

		protected internal string serverName;

		protected internal int portNumber = 1521;

		protected internal string databaseName;

		protected internal string serviceName;

		protected internal string dataSourceName = "OracleDataSource";

		/// <summary>The connection properties each connection gets (null: none).</summary>
		protected internal global::java.util.Properties connectionProperties;

		/// <summary>Whether the data source is a plain one (not its subclass for a pool), and the pool's features it would use.</summary>
		protected internal bool isOracleDataSource = true;

		protected internal bool connCachingEnabled;

		protected internal bool fastConnFailover;

		public OracleDataSource()
		{
		}

		/// <summary>A data source read back from its serialized fields.</summary>
		protected OracleDataSource(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}

		/// <summary>Runs the class's initialisation (its static constructor) if it has not run; nothing else.</summary>
		internal static void InitializeClass()
		{
		}

		/// <summary>A connection as the data source's user.</summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.Connection getConnection()
		{
			string user;
			string password;
			lock (this)
			{
				user = this.user;
				password = this.password;
			}
			return getConnection(user, password);
		}

		/// <summary>
		/// A connection as the given user with the given password (a null one is not passed on), with the data
		/// source's connection properties.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		public virtual global::java.sql.Connection getConnection(string user, string password)
		{
			global::java.util.Properties properties = new global::java.util.Properties();
			lock (this)
			{
				if (connectionProperties != null)
				{
					global::java.util.Enumeration keys = connectionProperties.keys();
					while (keys.hasMoreElements())
					{
						object key = keys.nextElement();
						properties.put(key, connectionProperties.get(key));
					}
				}
			}
			if (user != null)
			{
				properties.setProperty("user", user);
			}
			if (password != null)
			{
				properties.setProperty("password", password);
			}
			return getPhysicalConnection(properties);
		}

		/// <summary>
		/// A connection made by the driver for the data source's URL with the properties. A URL the driver does not
		/// take raises error 67.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.sql.SQLException" })]
		protected internal virtual global::java.sql.Connection getPhysicalConnection(global::java.util.Properties properties)
		{
			string url = getURL();
			global::java.sql.Connection connection = driver.connect(url, properties);
			if (connection == null)
			{
				global::java.sql.SQLException exception = global::oracle.jdbc.driver.DatabaseError.createSqlException(null, 67, url);
				exception.fillInStackTrace();
				throw exception;
			}
			return connection;
		}

		/// <summary>The URL of the database: the one set, or the one the parts make (see the class).</summary>
		public virtual string getURL()
		{
			lock (this)
			{
				if (url != null)
				{
					return url;
				}
				if (serviceName != null)
				{
					return "jdbc:oracle:" + driverType + ":@//" + serverName + ":" + portNumber + "/" + serviceName;
				}
				return "jdbc:oracle:" + driverType + ":@" + serverName + ":" + portNumber + ":" + databaseName;
			}
		}

		public virtual void setURL(string url)
		{
			lock (this)
			{
				this.url = url;
			}
		}

		public virtual void setUser(string user)
		{
			lock (this)
			{
				this.user = user;
			}
		}

		public virtual void setPassword(string password)
		{
			lock (this)
			{
				this.password = password;
			}
		}

		public virtual void setServerName(string serverName)
		{
			this.serverName = serverName;
		}

		public virtual void setPortNumber(int portNumber)
		{
			this.portNumber = portNumber;
		}

		public virtual void setDatabaseName(string databaseName)
		{
			this.databaseName = databaseName;
		}

		public virtual void setServiceName(string serviceName)
		{
			this.serviceName = serviceName;
		}

		/// <summary>The connection properties each connection gets.</summary>
		public virtual void setConnectionProperties(global::java.util.Properties properties)
		{
			lock (this)
			{
				connectionProperties = properties;
			}
		}

		[global::IKVM.Attributes.HideFromJava]
		global::java.util.logging.Logger global::javax.sql.CommonDataSource.getParentLogger()
		{
			throw new global::java.lang.AbstractMethodError("oracle.jdbc.pool.OracleDataSource.getParentLogger()Ljava.util.logging.Logger;");
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
	}
}
