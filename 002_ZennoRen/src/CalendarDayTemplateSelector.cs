/*
 * Chooses how a calendar day cell is drawn. A day on which any task of the project starts or ends
 * gets EventTemplate, and every other day gets DefaultTemplate. The project is taken from
 * VirtualBuilderApplication once, at construction, and can be replaced through Project. Both
 * templates are null until something sets them.
 */
using System.Windows;
using System.Windows.Controls;

using Telerik.Windows.Controls.Calendar;

namespace ZennoRen
{
    public class CalendarDayTemplateSelector : DataTemplateSelector
    {
        // Members
        private DataTemplate _defaultTemplate = null;
        private DataTemplate _eventTemplate = null;
        private VirtualBuilderProject _project = null;

        // Methods
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // When a project is set, item must be a CalendarButtonContent; any other item makes
            // dayItem null, and the date read below then throws.
            CalendarButtonContent dayItem = item as CalendarButtonContent;

            // Without a project, no day is marked.
            if(_project == null) return this.DefaultTemplate;

            // Every task is scanned for every cell. Only the date parts are compared, so a task
            // from Monday to Thursday marks Monday and Thursday but not Tuesday or Wednesday.
            foreach(VirtualBuilderTask t in _project.Tasks.GetAllTasks())
            {
                if((t.Start.Date == dayItem.Date) || (t.End.Date == dayItem.Date))
                    return this.EventTemplate;                
            }
            
            return this.DefaultTemplate;
        }

        // Constructor
        public CalendarDayTemplateSelector() 
        {
            _project = VirtualBuilderApplication.Project;
        }


        // Properties
        public DataTemplate DefaultTemplate
        {
            get
            {
                return _defaultTemplate;
            }
            set
            {
                _defaultTemplate = value;
            }
        }
        
        public DataTemplate EventTemplate
        {
            get
            {
                return _eventTemplate;
            }
            set
            {
                _eventTemplate = value;
            }
        }

        public VirtualBuilderProject Project
        {
            get
            {
                return _project;
            }
            set
            {
                _project = value;
            }
        }
    }
}
