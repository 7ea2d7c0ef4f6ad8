/*
 * Holds the linked files of one project as an observable list and fills it from the
 * VirtualBuilderLinkedFiles table. Load turns each row into a new item through FromDataRow and
 * keeps one item per Guid. Save has every item write itself back through Put. Each item keeps a
 * reference to this collection, and its delete command uses it to remove the item.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;

namespace ZennoRen
{
    public class VirtualBuilderLinkedFileCollection : ObservableCollection<VirtualBuilderLinkedFile>
    {
        private VirtualBuilderProject _project;
        /// <summary>
        /// Guids of items already in the list. The set is rebuilt at the start of each Load and
        /// grows as items are added.
        /// </summary>
        private HashSet<Guid> _loadedGuids;
        private Command _addNewLiveLinkedFileCommand;

        #region Public Properties
        public VirtualBuilderProject Project
        {
            get
            {
                return _project;
            }
        }

        public Command AddNewLiveLinkedFileCommand
        {
            get
            {
                return _addNewLiveLinkedFileCommand;
            }
        }
        #endregion

        public VirtualBuilderLinkedFileCollection(VirtualBuilderProject project)
        {
            _project = project;
            _loadedGuids = new HashSet<Guid>();
            _addNewLiveLinkedFileCommand = new Command(() => OnAddNewLiveLinkedFileCommand(), true);
        }

        #region Collection filing
        /// <summary>
        /// whereQuery and orderQuery are appended verbatim after "where" and "order by". Neither
        /// may be null, since both are trimmed. The return value counts all items, including those
        /// present before the call.
        /// </summary>
        public int Load(String whereQuery, String orderQuery)
        {
            try
            {
                String query = "Select * from VirtualBuilderLinkedFiles";

                if (whereQuery.Trim() != "")
                    query += " where " + whereQuery;
                if (orderQuery.Trim() != "")
                    query += " order by " + orderQuery;

                DataTable tbl = _project.Database.GetDataTable(query);
                _loadedGuids = new HashSet<Guid>(this.Select(x => x.Guid));
                HashSet<Guid> readGuids = new HashSet<Guid>();

                // An empty result returns 0 even when the list already holds items; the other
                // exits return Count.
                if (tbl.Rows.Count == 0)
                    return 0;

                for (int i = 0; i < tbl.Rows.Count; i++)
                {
                    // The two-argument constructor is used here, and FromDataRow then sets the
                    // fields, commands and helper.
                    VirtualBuilderLinkedFile item = new VirtualBuilderLinkedFile(this, _project);
                    item.FromDataRow(tbl.Rows[i].ItemArray);

                    // The first row read with a given Guid is kept. Later rows with that Guid in
                    // the same Load call are skipped and their Guid is deleted from the database.
                    // Rows whose Guid is already in the list are skipped without deleting.
                    if (!readGuids.Add(item.Guid))
                    {
                        // Duplicate found
                        item.Delete();
                        continue;
                    }

                    if (_loadedGuids.Contains(item.Guid))
                        continue;

                    this.Add(item);
                    _loadedGuids.Add(item.Guid);
                }
            }
            catch (Exception ex)
            {
                // The error is shown in a window and not rethrown. Items added before the failure
                // stay in the list.
                ExceptionsWindow excWin = new ExceptionsWindow(ex);
                excWin.Show();
                return this.Count;
            }

            return this.Count;
        }

        public void Save()
        {
            // Each item upserts itself by Guid, and the per-item results are not collected.
            foreach (VirtualBuilderLinkedFile item in this.Items)
            {
                item.Put();
            }
        }

        #endregion

        #region Helper Functions

        public VirtualBuilderLinkedFile GetLinkedFileForGuid(Guid guid)
        {
            try
            {
                // First throws when nothing matches, and the catch turns that into null. When
                // Guids repeat, the earliest item in the list is returned.
                return this.First(x => x.Guid == guid);
            }
            catch
            {
                return null;
            }
        }

        #endregion

        #region EventHandlers
        private void OnAddNewLiveLinkedFileCommand()
        {
            Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
            dlg.FileName = "Project"; // Default file name
            List<String> fileExtensions = new List<string>();

            dlg.Filter = "Planning Files" + "|" + String.Join("; ", fileExtensions.ToArray()); // Filter files by extension 

            // Show open file dialog box
            dlg.ShowDialog();
        }
        #endregion
    }

}
