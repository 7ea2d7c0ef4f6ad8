// Stand-in for Telerik UI for WPF: replaces RadProgressBar, RadSlider, RadCalendar, RadTimeBar and
// RadTimeline of Telerik.Windows.Controls with the plain WPF controls of the same kind.
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadProgressBar : ProgressBar
    {
    }

    public class RadSlider : Slider
    {
    }

    public class RadCalendar : System.Windows.Controls.Calendar
    {
    }

    public class RadTimeBar : ContentControl
    {
    }

    public class RadTimeline : ItemsControl
    {
    }
}
