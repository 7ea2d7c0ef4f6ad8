namespace ZennoRen
{
    /// <summary>
    /// A project of the Primavera P6 database, as listed by mpxjP6Loader.AvailableProjects. Its public properties are
    /// the columns of the project selector's grid.
    /// </summary>
    public class mpxjP6Project
    {
        private int _id;
        private string _name;
        private bool _selected;

        /// <summary>P6's proj_id; a loaded project's linked file has the path "PrimaveraP6:" + ID.</summary>
        public int ID
        {
            get { return _id; }
        }

        /// <summary>P6's project short name.</summary>
        public string Name
        {
            get { return _name; }
        }

        public bool Selected
        {
            get { return _selected; }
            set { _selected = value; }
        }

        public mpxjP6Project(int id, string name)
        {
            _id = id;
            _name = name;
        }
    }
}
