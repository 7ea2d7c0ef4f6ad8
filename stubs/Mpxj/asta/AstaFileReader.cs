// Stand-in for net.sf.mpxj.asta.AstaFileReader (MPXJ, run on .NET through IKVM): the reader of Asta Powerproject .pp
// files. The format is not readable by this stand-in: read always fails with an MPXJException that says so.
using net.sf.mpxj.reader;

namespace net.sf.mpxj.asta
{
    public sealed class AstaFileReader : ProjectReader
    {
        public ProjectFile read(string fileName)
        {
            throw new MPXJException("Asta Powerproject (.pp) files are not readable by this stand-in for MPXJ: " + fileName);
        }
    }
}
