// Stand-in for net.sf.mpxj.reader.ProjectReader (MPXJ, run on .NET through IKVM): a reader of one project file format.
namespace net.sf.mpxj.reader
{
    public interface ProjectReader
    {
        /// <exception cref="MPXJException">the file could not be read.</exception>
        ProjectFile read(string fileName);
    }
}
