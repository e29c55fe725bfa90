namespace Sage.Windows.Forms.AOF
{
	/// <summary>
	/// Represents the persisted state of a column
	/// </summary>
	public class ColState
	{
		/// <summary>
		/// Starts as an empty string so a new column never serializes a null data name.
		/// </summary>
		private string _dataName = "";
		private bool _hidden;
		/// <summary>
		/// Location and Width are stored as given, with no range or duplicate checks.
		/// </summary>
		private int _location;
		private int _width;

		/// <summary>
		/// Gets or sets the column data name
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		public string DataName
		{
			get { return _dataName; }
			set { _dataName = value; }
		}

		/// <summary>
		/// Gets or sets the column Hidden state
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		public bool Hidden
		{
			get { return _hidden; }
			set { _hidden = value; }
		}

		/// <summary>
		/// Gets or sets the column Location
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		public int Location
		{
			get { return _location; }
			set { _location = value; }
		}

		/// <summary>
		/// Gets or sets the column width
		/// </summary>
		[System.Xml.Serialization.XmlAttribute]
		public int Width
		{
			get { return _width; }
			set { _width = value; }
		}
	}
}
