// Stand-in for net.sf.mpxj.asta.AstaDatabaseReader (MPXJ, run on .NET through IKVM): the reader of Asta Powerproject
// databases (.mdb). The format is not readable by this stand-in: read always fails with an MPXJException that says so.
using net.sf.mpxj.reader;

namespace net.sf.mpxj.asta
{
    public sealed class AstaDatabaseReader : ProjectReader
    {
        public ProjectFile read(string fileName)
        {
            throw new MPXJException("Asta Powerproject databases (.mdb) are not readable by this stand-in for MPXJ: " + fileName);
        }
    }
}
