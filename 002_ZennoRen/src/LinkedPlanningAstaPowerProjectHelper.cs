using net.sf.mpxj;

namespace ZennoRen
{
    /// <summary>
    /// The commands of a linked Asta Powerproject file: read with MPXJ's Asta readers. The plug-in has no way to read
    /// Asta Powerproject's selection, so the two selection commands cannot execute.
    /// </summary>
    public class LinkedPlanningAstaPowerProjectHelper : LinkedPlanningHelper
    {
        public LinkedPlanningAstaPowerProjectHelper(VirtualBuilderProject project, VirtualBuilderLinkedFile linkedFile)
            : base(project, linkedFile, false)
        {
        }

        protected override ProjectFile ReadLinkedFile()
        {
            return mpxjPpLoader.Read(LinkedFile.Path);
        }
    }
}
