namespace ZennoRen
{
    /// <summary>
    /// Writes images with the host's own view export; always installed.
    /// </summary>
    public class DefaultImageExporter : IRenderEngine
    {
        // Members
        private VirtualBuilderProject _project;

        public bool IsInstalled
        {
            get { return true; }
        }

        public string Name
        {
            get { return "Default"; }
        }

        // Methods
        public DefaultImageExporter(VirtualBuilderProject project)
        {
            _project = project;
        }

        public bool WriteImage(string path, int width, int height)
        {
            // Antialiased, at the best compression quality, as the movie frames are written.
            return _project.Sketchup.ActiveView.WriteImage(path, width, height, true, 1.0);
        }
    }
}
