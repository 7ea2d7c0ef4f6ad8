/*
 * Code-behind for a RadWindow that stores the VirtualBuilderProject it was opened with before
 * InitializeComponent runs, and exposes it read-only through Project.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Timeline;

namespace ZennoRen
{
    public partial class TimelineWindow : RadWindow
    {
        VirtualBuilderProject _project;
        public VirtualBuilderProject Project
        {
            get { return _project; }
        }
        public TimelineWindow(VirtualBuilderProject project)
        {
            _project = project;
            InitializeComponent();
        }
    }
}
