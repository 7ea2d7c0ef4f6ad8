// Stand-in for Telerik UI for WPF: replaces VisibleRange and ITimeLineVisualizationBehavior of
// Telerik.Windows.Controls.Scheduling. VisibleRange holds a start and an end.
using System;

namespace Telerik.Windows.Controls.Scheduling
{
    public class VisibleRange
    {
        private DateTime _start;
        private DateTime _end;

        public DateTime Start
        {
            get { return _start; }
            set { _start = value; }
        }

        public DateTime End
        {
            get { return _end; }
            set { _end = value; }
        }
    }

    public interface ITimeLineVisualizationBehavior
    {
    }
}
