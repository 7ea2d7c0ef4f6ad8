using net.sf.mpxj;
using net.sf.mpxj.mpp;

namespace ZennoRen
{
    /// <summary>
    /// Loads an MS Project file (.mpp) with MPXJ's MPPReader into a project, as a local MSProject linked file.
    /// </summary>
    public class mpxjMppLoader
    {
        private VirtualBuilderProject _project;

        public mpxjMppLoader(VirtualBuilderProject project)
        {
            _project = project;
        }

        public static ProjectFile Read(string filePath)
        {
            return new MPPReader().read(filePath);
        }

        /// <summary>
        /// Adds the file's tasks to the project, scheduled from the file's linked file (added if the project has none).
        /// A read error is thrown before anything changes.
        /// </summary>
        public void LoadProject(string filePath)
        {
            ProjectFile file = Read(filePath);
            mpxjLoaderHelper.AddProjectFile(_project, file, mpxjLoaderHelper.GetLinkedFile(_project, LinkedFileTypes.MSProject, LinkedFileLocationTypes.Local, filePath));
        }
    }
}
