using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using net.sf.mpxj;

namespace ZennoRen
{
    /// <summary>
    /// The commands of a linked MS Project file: read with MPXJ's MPPReader; the selection is read from the running
    /// MS Project through its automation object.
    /// </summary>
    public class LinkedPlanningMSProjectHelper : LinkedPlanningHelper
    {
        public LinkedPlanningMSProjectHelper(VirtualBuilderProject project, VirtualBuilderLinkedFile linkedFile)
            : base(project, linkedFile, true)
        {
        }

        protected override ProjectFile ReadLinkedFile()
        {
            return mpxjMppLoader.Read(LinkedFile.Path);
        }

        /// <summary>
        /// The UniqueID of each task in MS Project's ActiveSelection, when its ActiveProject is the linked file; empty
        /// when MS Project does not run, shows another file or has no tasks selected.
        /// </summary>
        protected override List<string> GetSelectedUniqueIds()
        {
            List<string> uniqueIds = new List<string>();
            try
            {
                object application = Marshal.GetActiveObject("MSProject.Application");
                if (!String.Equals(Convert.ToString(GetProperty(GetProperty(application, "ActiveProject"), "FullName")), LinkedFile.Path, StringComparison.OrdinalIgnoreCase))
                    return uniqueIds;

                // Blank rows of the selection come as null tasks.
                foreach (object task in (IEnumerable)GetProperty(GetProperty(application, "ActiveSelection"), "Tasks"))
                    if (task != null)
                        uniqueIds.Add(Convert.ToString(GetProperty(task, "UniqueID")));
            }
            catch (Exception)
            {
                uniqueIds.Clear();
            }

            return uniqueIds;
        }

        private static object GetProperty(object comObject, string name)
        {
            return comObject.GetType().InvokeMember(name, BindingFlags.GetProperty, null, comObject, null);
        }
    }
}
