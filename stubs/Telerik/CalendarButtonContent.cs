// Stand-in for Telerik UI for WPF: replaces Telerik.Windows.Controls.Calendar.CalendarButtonContent,
// the data item of one calendar button; only its Date is used.
using System;

namespace Telerik.Windows.Controls.Calendar
{
    public class CalendarButtonContent
    {
        private readonly DateTime _date;

        public CalendarButtonContent(DateTime date)
        {
            _date = date;
        }

        public DateTime Date
        {
            get { return _date; }
        }
    }
}
