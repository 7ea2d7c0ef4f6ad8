// Stand-in for Telerik UI for WPF: replaces Telerik.Windows.Controls.GanttView.GanttTask and
// IGanttTask. A task keeps its values and raises PropertyChanged when one of them changes; its
// Children list is an ObservableCollection<IGanttTask>.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Telerik.Windows.Controls.GanttView
{
    /// <summary>
    /// Code that holds only an IGanttTask can read IsMilestone but not set it, and sees no
    /// Description or UniqueId; those need the GanttTask itself. Assigning an equal value raises no
    /// PropertyChanged. Children is one list for the task's whole life, changed in place and never
    /// replaced.
    /// </summary>
    public interface IGanttTask
    {
        string Title { get; set; }
        DateTime Start { get; set; }
        DateTime End { get; set; }
        bool IsMilestone { get; }
        IList<IGanttTask> Children { get; }
    }

    public class GanttTask : IGanttTask, INotifyPropertyChanged
    {
        private string _title;
        private string _description;
        private DateTime _start;
        private DateTime _end;
        private bool _isMilestone;
        private string _uniqueId;
        private readonly ObservableCollection<IGanttTask> _children = new ObservableCollection<IGanttTask>();

        public event PropertyChangedEventHandler PropertyChanged;

        public string Title
        {
            get { return _title; }
            set
            {
                if (value != _title)
                {
                    _title = value;
                    OnPropertyChanged("Title");
                }
            }
        }

        public string Description
        {
            get { return _description; }
            set
            {
                if (value != _description)
                {
                    _description = value;
                    OnPropertyChanged("Description");
                }
            }
        }

        public DateTime Start
        {
            get { return _start; }
            set
            {
                if (value != _start)
                {
                    _start = value;
                    OnPropertyChanged("Start");
                }
            }
        }

        public DateTime End
        {
            get { return _end; }
            set
            {
                if (value != _end)
                {
                    _end = value;
                    OnPropertyChanged("End");
                }
            }
        }

        public bool IsMilestone
        {
            get { return _isMilestone; }
            set
            {
                if (value != _isMilestone)
                {
                    _isMilestone = value;
                    OnPropertyChanged("IsMilestone");
                }
            }
        }

        public string UniqueId
        {
            get { return _uniqueId; }
            set
            {
                if (value != _uniqueId)
                {
                    _uniqueId = value;
                    OnPropertyChanged("UniqueId");
                }
            }
        }

        public IList<IGanttTask> Children
        {
            get { return _children; }
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
