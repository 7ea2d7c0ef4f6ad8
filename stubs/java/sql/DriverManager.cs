// Stand-in for java.sql.DriverManager (Java class library, as IKVM maps it): the registry of JDBC drivers, which
// opens a connection with the first registered driver that takes the URL.
using global::System.Collections.Generic;
using global::System.Runtime.ExceptionServices;

namespace java.sql
{
    public partial class DriverManager
    {
        private static readonly List<Driver> drivers = new List<Driver>();

        private DriverManager()
        {
        }

        /// <summary>Adds the driver, once.</summary>
        public static void registerDriver(Driver driver)
        {
            lock (drivers)
            {
                if (!drivers.Contains(driver))
                {
                    drivers.Add(driver);
                }
            }
        }

        /// <summary>
        /// Asks each registered driver, in registration order, whether it accepts the URL and, if so, to connect with
        /// the properties "user" and "password" (those that are not null). The first connection wins. When none
        /// results, the first driver's SQLException is thrown again, or else "No suitable driver" (SQLState 08001).
        /// </summary>
        public static Connection getConnection(string url, string user, string password)
        {
            if (url == null)
            {
                throw new SQLException("The url cannot be null", "08001");
            }

            java.util.Properties info = new java.util.Properties();
            if (user != null)
            {
                info.setProperty("user", user);
            }
            if (password != null)
            {
                info.setProperty("password", password);
            }

            Driver[] registered;
            lock (drivers)
            {
                registered = drivers.ToArray();
            }

            SQLException reason = null;
            foreach (Driver driver in registered)
            {
                try
                {
                    if (driver.acceptsURL(url))
                    {
                        Connection connection = driver.connect(url, info);
                        if (connection != null)
                        {
                            return connection;
                        }
                    }
                }
                catch (SQLException exception)
                {
                    if (reason == null)
                    {
                        reason = exception;
                    }
                }
            }

            if (reason != null)
            {
                ExceptionDispatchInfo.Capture(reason).Throw();
            }
            throw new SQLException("No suitable driver found for " + url, "08001");
        }
    }
}
