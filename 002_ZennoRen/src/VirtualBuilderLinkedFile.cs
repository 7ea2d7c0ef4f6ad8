/*
 * Represents one planning file linked to a project: its Guid, file type, location type and path,
 * exposed as properties that raise PropertyChanged for binding. Rows of the
 * VirtualBuilderLinkedFiles table map to it through ToDataRow and FromDataRow in the column order
 * Guid, FileType, FileLocationType, Path. Put and Delete write through the application's current
 * project database, keyed by Guid. After the full constructor or FromDataRow, the item holds
 * delete and change-path commands and a planning helper picked from its file type. The delete
 * command removes the item from its owning collection after a Yes/No prompt.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Windows;

namespace ZennoRen
{
    public class VirtualBuilderLinkedFile : ViewModelBase
    {
        private const string TABLENAME = "VirtualBuilderLinkedFiles";
        private VirtualBuilderLinkedFileCollection _collection;
        private VirtualBuilderProject _project;
        private Guid _guid;
        private LinkedFileTypes _fileType;
        private LinkedFileLocationTypes _fileLocationType;
        private string _path;

        private ILinkedPlanningHelper _linkedPlanningHelper;

        private Command _deleteCommand;
        private Command _changePathCommand;

        #region Public Properties
        public VirtualBuilderLinkedFileCollection Collection
        {
            get { return _collection; }
        }

        public VirtualBuilderProject Project
        {
            get { return _project; }
        }

        public Guid Guid
        {
            get { return _guid; }
        }

        public LinkedFileTypes FileType
        {
            get
            {
                return _fileType;
            }

            set
            {
                if (value != _fileType)
                {
                    _fileType = value;
                    OnPropertyChanged("FileType");
                }
            }
        }

        public LinkedFileLocationTypes FileLocationType
        {
            get
            {
                return _fileLocationType;
            }

            set
            {
                if (value != _fileLocationType)
                {
                    _fileLocationType = value;
                    OnPropertyChanged("FileLocationType");
                }
            }
        }

        public string Path
        {
            get
            {
                return _path;
            }

            set
            {
                if (value != _path)
                {
                    _path = value;
                    OnPropertyChanged("Path");
                }
            }
        }

        public bool IsExisting
        {
            get
            {
                // This checks the disk on every read and raises no PropertyChanged, so a binding
                // shows a new result only when it reads the property again.
                return File.Exists(_path);
            }
        }

        public ILinkedPlanningHelper LinkedPlanningHelper
        {
            get { return _linkedPlanningHelper; }
        }

        public Command DeleteCommand
        {
            get { return _deleteCommand; }
        }

        public Command ChangePathCommand
        {
            get { return _changePathCommand; }
        }
        #endregion

        /// <summary>
        /// Sets only the Guid and owners. Commands and helper stay null until FromDataRow runs,
        /// which is how the collection's Load fills such items.
        /// </summary>
        public VirtualBuilderLinkedFile(VirtualBuilderLinkedFileCollection collection, VirtualBuilderProject project)
        {
            _guid = Guid.NewGuid();
            _project = project;
            _collection = collection;
        }

        public VirtualBuilderLinkedFile(VirtualBuilderLinkedFileCollection collection, VirtualBuilderProject project, LinkedFileTypes fileType, LinkedFileLocationTypes fileLocationType, string path)
        {
            _guid = Guid.NewGuid();
            _project = project;
            _collection = collection;
            _fileType = fileType;
            _fileLocationType = fileLocationType;
            _path = path;

            _deleteCommand = new Command(() => DoDeleteCommand(), true);
            _changePathCommand = new Command(() => DoChangePathCommand(), true);

            // This must run after _fileType is assigned, since the helper is chosen from it.
            AssignLinkedPlanningManager();
        }



        #region Database load/save
        /// <summary>
        /// The order here must match the indices read in FromDataRow. Both enums are stored as
        /// their integer values.
        /// </summary>
        public object[] ToDataRow()
        {
            object[] rowVals = new object[]
            {
                _guid.ToString(),
                (int) _fileType,
                (int) _fileLocationType,
                _path
            };

            return rowVals;
        }

        /// <summary>
        /// Expects at least four values in ToDataRow order. A DBNull leaves that field as it was,
        /// so a null Guid keeps the Guid made in the constructor.
        /// </summary>
        public void FromDataRow(object[] rowVals)
        {
            if (rowVals[0] != DBNull.Value)
                _guid = Guid.Parse(rowVals[0].ToString());

            if (rowVals[1] != DBNull.Value)
                _fileType = (LinkedFileTypes) Convert.ToInt32(rowVals[1]);

            if (rowVals[2] != DBNull.Value)
                _fileLocationType = (LinkedFileLocationTypes) Convert.ToInt32(rowVals[2]);

            if (rowVals[3] != DBNull.Value)
                _path = rowVals[3].ToString();

            // Commands and helper are built here because the two-argument constructor leaves them
            // unset. The helper is chosen from the file type just read.
            _deleteCommand = new Command(() => DoDeleteCommand(), true);
            _changePathCommand = new Command(() => DoChangePathCommand(), true);

            AssignLinkedPlanningManager();
        }

        /// <summary>
        /// Works as an upsert: it tries an update keyed by Guid first and inserts only when update
        /// returns false. It returns false when both fail.
        /// </summary>
        public bool Put()
        {
            if (update())
                return true;

            if (insert())
                return true;

            return false;
        }

        private bool insert()
        {
            Dictionary<string, string> fields = new Dictionary<string, string>();
            fields.Add("Guid", _guid.ToString());
            fields.Add("FileType", ((int) _fileType).ToString());
            fields.Add("FileLocationType", ((int) _fileLocationType).ToString());
            fields.Add("Path", _path.ToString());

            return VirtualBuilderApplication.Project.Database.Insert(TABLENAME, fields);             
        }

        private bool update()
        {
            // Guid is not among the updated fields because it is the key in the where condition
            // below.
            Dictionary<string, string> fields = new Dictionary<string, string>();
            fields.Add("FileType", ((int) _fileType).ToString());
            fields.Add("FileLocationType", ((int) _fileLocationType).ToString());
            fields.Add("Path", _path.ToString());


            return VirtualBuilderApplication.Project.Database.Update(TABLENAME, fields, String.Format("{0}.Guid = \"{1}\"", TABLENAME, _guid.ToString()));
        }

        public bool Delete()
        {
            return VirtualBuilderApplication.Project.Database.Delete(TABLENAME, String.Format("{0}.Guid = \"{1}\"", TABLENAME, _guid.ToString()));
        }

        #endregion


        /// <summary>
        /// Anything that displays the item as text shows its path.
        /// </summary>
        public override string ToString()
        {
            return _path;
        }

        private void AssignLinkedPlanningManager()
        {
            // Only MSProject and AstaPowerProject get a helper; any other type leaves
            // _linkedPlanningHelper unchanged, which is null for a new item. Setting FileType
            // later does not call this method, so the helper follows the type held at construction
            // or load.
            switch (_fileType)
            {
                case LinkedFileTypes.MSProject:
                    _linkedPlanningHelper = new LinkedPlanningMSProjectHelper(_project, this);
                    break;

                case LinkedFileTypes.AstaPowerProject:
                    _linkedPlanningHelper = new LinkedPlanningAstaPowerProjectHelper(_project, this);
                    break;
            }
        }

        private void DoDeleteCommand()
        {
            String messageBoxText = VirtualBuilderApplication.LanguageManager.GetString("Delete Dynamic Linked File?");
            String caption = VirtualBuilderApplication.LanguageManager.GetString("Delete");

            MessageBoxResult dialogResult = MessageBox.Show(messageBoxText, caption, MessageBoxButton.YesNo);
            if (dialogResult == MessageBoxResult.Yes)
            {
                // This only removes the item from the in-memory collection; the stored row is
                // removed only through Delete.
                _collection.Remove(this);
            }
        }

        private void DoChangePathCommand()
        {
            // For a path such as C:\Plans\site.mpp with type MSProject, this gives extension .mpp
            // and name site. The filter then becomes "MSProject (.mpp)|*.mpp", using the enum's
            // name.
            string fileExtension = System.IO.Path.GetExtension(_path);
            string fileName = System.IO.Path.GetFileNameWithoutExtension(_path);

            // Configure open file dialog box
            Microsoft.Win32.OpenFileDialog dialog = new Microsoft.Win32.OpenFileDialog();
            dialog.FileName = fileName; // Default file name
            dialog.DefaultExt = fileExtension; // Default file extension
            dialog.Filter = _fileType + " (" + fileExtension + ")|*" + fileExtension; // Filter files by extension 

            // Show open file dialog box
            Nullable<bool> result = dialog.ShowDialog();

            // Process open file dialog box results 
            if (result == true)
            {
                // Assigning through the property raises PropertyChanged so bindings update. The
                // chosen file is only referenced, not copied.
                this.Path = dialog.FileName;
            }

        }
    }

}
