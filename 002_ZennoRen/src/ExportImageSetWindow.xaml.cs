/*
 * Dialog for one project: it creates an image set for that project when built. When the render
 * button is clicked, it produces that set and closes.
 */
using System.Windows;


namespace ZennoRen
{
    /// <summary>
    /// Interaction logic for ExportImageSetWindow.xaml
    /// </summary>
    public partial class ExportImageSetWindow : Window
    {
        private VirtualBuilderProject _project;
        private VirtualBuilderImageSet _imageSet;

        #region Public Properties
        public VirtualBuilderProject Project
        {
            get { return _project; }
        }

        public VirtualBuilderImageSet ImageSet
        {
            get { return _imageSet; }
        }
        #endregion

        public ExportImageSetWindow(VirtualBuilderProject project)
        {
            _project = project;
            // The image set is created before InitializeComponent, so it already exists when the
            // XAML loads and reads ImageSet.
            _imageSet = new VirtualBuilderImageSet(_project);

            InitializeComponent();
        }

        private void btnRender_Click(object sender, RoutedEventArgs e)
        {
            // The window closes only after Produce(true) returns.
            _imageSet.Produce(true);
            this.Close();

        }

        private void btnChangeSaveLocation_Click(object sender, RoutedEventArgs e)
        {

        }
    }
}
