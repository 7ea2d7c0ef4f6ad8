using System;
using System.IO;
using net.sf.mpxj;
using net.sf.mpxj.asta;
using net.sf.mpxj.reader;

namespace ZennoRen
{
    /// <summary>
    /// Loads an Asta Powerproject file (.pp, or an Asta database .mdb) with MPXJ's Asta readers into a project, as a
    /// local AstaPowerProject linked file.
    /// </summary>
    public class mpxjPpLoader
    {
        private VirtualBuilderProject _project;

        public mpxjPpLoader(VirtualBuilderProject project)
        {
            _project = project;
        }

        public static ProjectFile Read(string filePath)
        {
            ProjectReader reader;
            if (String.Equals(Path.GetExtension(filePath), ".mdb", StringComparison.OrdinalIgnoreCase))
                reader = new AstaDatabaseReader();
            else
                reader = new AstaFileReader();

            return reader.read(filePath);
        }

        /// <summary>
        /// Adds the file's tasks to the project, scheduled from the file's linked file (added if the project has none).
        /// A read error is thrown before anything changes.
        /// </summary>
        public void LoadProject(string filePath)
        {
            ProjectFile file = Read(filePath);
            mpxjLoaderHelper.AddProjectFile(_project, file, mpxjLoaderHelper.GetLinkedFile(_project, LinkedFileTypes.AstaPowerProject, LinkedFileLocationTypes.Local, filePath));
        }
    }
}
