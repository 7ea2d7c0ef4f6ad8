/*
 * Dialog window that keeps the project it was opened for and exposes it read-only as Project.
 */
using System.Windows;
using System.Windows.Controls;
using ZennoRen;
using System.Windows.Automation;

namespace ZennoRen
{
    public partial class NavigationIntervalSelector : Telerik.Windows.Controls.RadWindow
    {
        private VirtualBuilderProject _project;

        #region properties
        public VirtualBuilderProject Project
        {
            get { return this._project; }
        }
        #endregion
        
        #region constructors
        public NavigationIntervalSelector(VirtualBuilderProject project)
        {
            // The project is stored before InitializeComponent, so Project already has its value
            // while the XAML-defined content is built.
            this._project = project;
            this.InitializeComponent();
        }
        #endregion
    }
}
