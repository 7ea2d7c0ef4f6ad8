/*
 * Generator window that starts movie rendering once a save location exists and lets the user
 * choose that location; both actions go through the VirtualBuilderMovieGenerator passed in.
 */
using Microsoft.Win32;
using System.Windows;
using Telerik.Windows.Controls;

namespace ZennoRen
{
    public partial class VirtualBuilderMovieGeneratorWindow : RadWindow
    {
        private VirtualBuilderMovieGenerator _generator;

        public VirtualBuilderMovieGenerator Generator
        {
            get
            {
                return _generator;
            }
        }

        public VirtualBuilderMovieGeneratorWindow(VirtualBuilderMovieGenerator generator)
        {
            _generator = generator;

            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // A null FilePath stops rendering with a prompt. GenerateMovie runs within this call
            // and returns only when the movie is done or canceled.
            if (_generator.FilePath == null)
            {
                MessageBox.Show("Please, specify a save location.");

                return;
            }

            _generator.GenerateMovie();
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            var saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "WMV movie|*.wmv";
            saveFileDialog.Title = "WMV movie location";
            saveFileDialog.ShowDialog();

            // An empty FileName, as when the dialog closes without a choice, keeps the previous
            // path.
            if (saveFileDialog.FileName != "")
            {
                _generator.FilePath = saveFileDialog.FileName;
            }
        }
    }
}
