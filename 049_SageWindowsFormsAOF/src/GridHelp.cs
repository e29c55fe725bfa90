using System.ComponentModel;
using Syncfusion.Windows.Forms.Grid;
using System.Drawing.Design;


namespace Sage.Windows.Forms.AOF
{
    /// <summary>
    /// A tool that provides context sensitive help for grid columns.
    /// </summary>
    public class GridHelp : System.ComponentModel.Component
    {
        private ColumnHelpCollection _columnHelp = new ColumnHelpCollection();
        private string _helpFile = "";
        /// <summary>
        /// Constructs a GridHelp component
        /// </summary>
        public GridHelp()
        {

        }
        /// <summary>
        /// The collection of ColumnHelp objects that determine help content
        /// on a per column basis.
        /// </summary>
        [Editor (typeof(System.ComponentModel.Design.CollectionEditor), typeof(System.Drawing.Design.UITypeEditor)),
            Localizable (true),
        DesignerSerializationVisibility (DesignerSerializationVisibility.Content),
        RefreshProperties (RefreshProperties.All)]
        public ColumnHelpCollection ColumnHelp
        {
            get
            {
                return _columnHelp;
            }
            set
            {
                _columnHelp = value;
            }
        }
        /// <summary>
        /// Gets/Sets the default help file.
        /// Changing this property forces all of the ColumnHelps to use this help file.
        /// </summary>
        public string HelpFile
        {
            get
            {
                return _helpFile;
            }
            set
            {
                _helpFile = value;
                // Only columns already in the collection are changed; ColumnHelp added later keep
                // their own file.
                foreach(ColumnHelp c in _columnHelp)
                {
                    c.HelpFile = _helpFile;
                }
            }
        }
    }

    /// <summary>
    /// Defines column help properties
    /// </summary>
    [DesignTimeVisible(false)]
    public class ColumnHelp : System.ComponentModel.Component
    {
        private ColumnHelpType _helpType;
        private int _majorID;
        private int _minorID;

        /// <summary>
        /// Defaults to empty, not null; GridHelp.HelpFile overwrites it for every existing column.
        /// </summary>
        private string _helpFile = "";
        private string _columnName = "";
        private string _helpPage = "";
        /// <summary>
        /// Constructs a ColumnHelp
        /// </summary>
        public ColumnHelp()
        {

        }
        /// <summary>
        /// Constructs ColumnHelp for HTMLHelp only.
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="helpFile"></param>
        /// <param name="helpPage"></param>
        public ColumnHelp(string columnName, string helpFile, string helpPage)
        {
            _columnName = columnName;
            _helpFile = helpFile;
            _helpPage = helpPage;
        }

        /// <summary>
        /// Gets/Sets the help file name.
        /// This property has ___browsable(false)___
        /// </summary>
        [Browsable(false)]
        public string HelpFile
        {
            get
            {
                return _helpFile;
            }
            set
            {
                _helpFile = value;
            }
        }

        /// <summary>
        /// Gets/Sets the HTMLHelp help page.
        /// </summary>
        [Description ("HTMLHelp page")]
        public string HelpPage
        {
            get
            {
                return _helpPage;
            }
            set
            {
                _helpPage = value;
            }
        }
        /// <summary>
        /// Gets/Sets the ColumnName this instance represents
        /// </summary>
        public string ColumnName
        {
            get
            {
                return _columnName;
            }
            set
            {
                _columnName = value;
            }
        }

        /// <summary>
        /// The type of Help system for this ColumnHelp.
        /// E.g. HTMLHelp or WinHelp
        /// </summary>
        public ColumnHelpType HelpType
        {
            get
            {
                return _helpType;
            }
            set
            {
                _helpType = value;
            }
        }

        /// <summary>
        /// The numeric Help ID of a winhelp topic.
        /// </summary>
        [Description ("WinHelp Major Help ID")]
        public int MajorID
        {
            get
            {
                return _majorID;
            }
            set
            {
                _majorID = value;
            }
        }

        /// <summary>
        /// The minor ID of the help topic
        /// </summary>
        [Description ("WinHelp Minor Help ID")]
        public int MinorID
        {
            get
            {
                return _minorID;
            }
            set
            {
                _minorID = value;    
            }
        }
    }
}
