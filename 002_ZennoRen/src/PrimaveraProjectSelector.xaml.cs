/*
 * Dialog that keeps its own copy of the given Primavera projects in PrimaveraProjects and reports
 * the user's choice through DialogResult: Button_Click sets true and Button_Click_1 sets false,
 * and each then closes the window.
 */
using System.Collections.Generic;
using System.Windows;

namespace ZennoRen
{
    /// <summary>
    /// Interaction logic for PrimaveraProjectSelector.xaml
    /// </summary>
    public partial class PrimaveraProjectSelector : Window
    {
        private List<mpxjP6Project> _primaveraProjects;

        public List<mpxjP6Project> PrimaveraProjects
        {
            get
            {
                return _primaveraProjects;
            }
        }

        public PrimaveraProjectSelector(ICollection<mpxjP6Project> primaveraProjects)
        {
            // Because the collection is copied into a new list, later changes to the caller's
            // collection do not alter this list.
            _primaveraProjects = new List<mpxjP6Project>(primaveraProjects);
            
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;

            Close();
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            DialogResult = false;

            Close();
        }
    }
}
