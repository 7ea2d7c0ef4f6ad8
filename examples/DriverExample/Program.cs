// The driver's start, as the plug-in's P6 import (mpxjP6Loader) makes it: the driver class is loaded by
// name, which registers it with the DriverManager, and the DriverManager connects with a URL, a user and
// a password. Arguments: [url [user [password]]]; the defaults are the plug-in's own P6 settings.
using System;

string url = args.Length > 0 ? args[0] : "jdbc:oracle:thin:@localhost:1521:XE";
string user = args.Length > 1 ? args[1] : "ADMPRM$PM";
string password = args.Length > 2 ? args[2] : "";

try
{
    java.lang.Class.forName("oracle.jdbc.driver.OracleDriver");
    java.sql.Connection connection = java.sql.DriverManager.getConnection(url, user, password);
    Console.WriteLine("Connected: " + connection);
    connection.close();
}
catch (java.sql.SQLException e)
{
    Console.WriteLine("Error code: " + e.getErrorCode());
    Console.WriteLine("SQLState: " + e.getSQLState());
    Console.WriteLine("Message: " + e.getMessage());
}
