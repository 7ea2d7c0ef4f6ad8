using System.Windows;
using Telerik.Windows.Controls;

namespace ZennoRen
{
  /// <summary>
  /// Interaction logic for CalendarWindow.xaml
  /// </summary>
  public partial class CalendarWindow : RadWindow
  {
    private VirtualBuilderProject _project;

    /// <summary>
    /// Gets the project.
    /// </summary>
    public VirtualBuilderProject Project
    {
      get
      {
        return _project;
      }
    }

    public CalendarWindow(VirtualBuilderProject project)
    {
      // Stored before InitializeComponent so the project is already set while the XAML content
      // loads; a null project is accepted unchecked.
      _project = project;

      InitializeComponent();
    }
  }
}
