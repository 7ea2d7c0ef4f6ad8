// Stand-in for net.sf.mpxj.mpp.MPPReader (MPXJ, run on .NET through IKVM): the reader of MS Project .mpp files. The
// format is not readable by this stand-in: read always fails with an MPXJException that says so.
using net.sf.mpxj.reader;

namespace net.sf.mpxj.mpp
{
    public sealed class MPPReader : ProjectReader
    {
        public ProjectFile read(string fileName)
        {
            throw new MPXJException("MS Project (.mpp) files are not readable by this stand-in for MPXJ: " + fileName);
        }
    }
}
