/*
 * Dialog that copies the camera of the scene selected in lbFromScene onto every scene selected in
 * lbToScenes. The project passed in is exposed read-only through Project. Each Copy click copies
 * the camera and leaves the window open, so several copies can be made in a row.
 */
using System.Linq;
using System.Windows;
using Telerik.Windows.Controls;

namespace ZennoRen
{
    /// <summary>
    /// Interaction logic for CopySceneCameraWindow.xaml
    /// </summary>
    public partial class CopySceneCameraWindow : RadWindow
    {
		// Private members
		private VirtualBuilderProject _project;
		public VirtualBuilderProject Project
		{
			get { return _project; }
		}

		// Constructor
		public CopySceneCameraWindow(VirtualBuilderProject project)
		{
			_project = project;
			this.InitializeComponent();
		}

		private void btnCopy_Click(object sender, RoutedEventArgs e)
		{
			var fromScene = this.lbFromScene.SelectedItem as SketchupScene;
			if(fromScene == null)
			{
                MessageBox.Show(VirtualBuilderApplication.LanguageManager.GetString("Please select a scene from which to copy the camera settings first."));                
				return;
			}

            // The source and at least one target must be selected; each missing selection shows
            // its own translated message and stops before any change.
            var toScenes = this.lbToScenes.SelectedItems.Cast<SketchupScene>().ToList();
			if (toScenes.Count == 0)
			{
                MessageBox.Show(VirtualBuilderApplication.LanguageManager.GetString("Please select at least one scene to which to copy the camera settings first."));                
				return;
			}

			var camera = fromScene.Camera;
			foreach(var toScene in toScenes)
			{
				// Every target is assigned the same camera value, read once from the source; a
				// source that is also selected as a target simply gets its own camera back.
				toScene.Camera = camera;
			}
		}
    }
}
