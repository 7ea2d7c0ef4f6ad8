using System;
using System.Collections.Generic;
using net.sf.mpxj;
using net.sf.mpxj.primavera;

namespace ZennoRen
{
    /// <summary>
    /// Reads projects from the Primavera P6 database at VirtualBuilderApplication.PrimaveraURL with MPXJ's
    /// PrimaveraDatabaseReader, over the JDBC connection of the Oracle driver, and loads them into a project.
    /// </summary>
    public class mpxjP6Loader
    {
        private const string DRIVERCLASSNAME = "oracle.jdbc.driver.OracleDriver";

        // The password last typed into the login window in this session; it starts empty.
        private static string _password = "";

        private VirtualBuilderProject _project;

        /// <summary>
        /// The projects of the database; empty when the user cancels after an error.
        /// </summary>
        public static List<mpxjP6Project> AvailableProjects
        {
            get
            {
                List<mpxjP6Project> projects = new List<mpxjP6Project>();

                java.util.Map projectNames = Read(reader => reader.listProjects());
                if (projectNames != null)
                {
                    java.util.Iterator ids = projectNames.keySet().iterator();
                    while (ids.hasNext())
                    {
                        java.lang.Integer id = (java.lang.Integer)ids.next();
                        projects.Add(new mpxjP6Project(id.intValue(), (string)projectNames.get(id)));
                    }
                }

                return projects;
            }
        }

        public mpxjP6Loader(VirtualBuilderProject project)
        {
            _project = project;
        }

        /// <summary>
        /// Adds the P6 project's WBS nodes and activities to the project's tasks, scheduled from the custom linked file
        /// "PrimaveraP6:" + ID (added if the project has none). Nothing changes when the user cancels after an error.
        /// </summary>
        public void LoadProject(mpxjP6Project project)
        {
            ProjectFile file = Read(reader =>
            {
                reader.setProjectID(project.ID);
                return reader.read();
            });

            if (file != null)
                mpxjLoaderHelper.AddProjectFile(_project, file, mpxjLoaderHelper.GetLinkedFile(_project, LinkedFileTypes.PrimaveraP6, LinkedFileLocationTypes.Custom, "PrimaveraP6:" + project.ID.ToString()));
        }

        /// <summary>
        /// Loads the driver class by name (it registers itself with the DriverManager), connects with the URL, the user
        /// and the session's password, and reads with a reader on that connection, which is closed afterwards. Any
        /// error is shown in the login window: OK tries again with the password typed there, Cancel gives up (null).
        /// </summary>
        private static T Read<T>(Func<PrimaveraDatabaseReader, T> read) where T : class
        {
            while (true)
            {
                try
                {
                    java.lang.Class.forName(DRIVERCLASSNAME);
                    java.sql.Connection connection = java.sql.DriverManager.getConnection(VirtualBuilderApplication.PrimaveraURL, VirtualBuilderApplication.PrimaveraUser, _password);
                    try
                    {
                        PrimaveraDatabaseReader reader = new PrimaveraDatabaseReader();
                        reader.setConnection(connection);
                        return read(reader);
                    }
                    finally
                    {
                        connection.close();
                    }
                }
                catch (Exception exception)
                {
                    // Java exceptions read as in Java, e.g. "java.lang.ClassNotFoundException: oracle.jdbc.driver.OracleDriver".
                    java.lang.Throwable javaException = exception as java.lang.Throwable;
                    PrimaveraLoginWindow loginWindow = new PrimaveraLoginWindow(javaException != null ? javaException.toString() : exception.Message);
                    if (loginWindow.ShowDialog() != true)
                        return null;

                    _password = loginWindow.passwordBox.Password;
                }
            }
        }
    }
}
