/*
 * Window that keeps the project passed to its constructor and exposes it read-only through
 * Project; this code-behind adds no event handlers.
 */
using System.Windows;

using Telerik.Windows.Controls;

namespace ZennoRen
{
    /// <summary>
    /// Interaction logic for DynamicPlanningLinksManager.xaml
    /// </summary>
    public partial class DynamicPlanningLinksManager : RadWindow
    {
		// Private members
		private VirtualBuilderProject _project;
		public VirtualBuilderProject Project
		{
			get { return _project; }
		}

        // Constructor
		public DynamicPlanningLinksManager(VirtualBuilderProject project)
		{
			_project = project;
            this.InitializeComponent();
        }
    }
}
