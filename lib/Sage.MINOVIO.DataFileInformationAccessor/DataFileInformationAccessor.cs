using System.Collections;
using System.Xml;

namespace Sage.MINOVIO.DataFileInformationAccessor
{
    /// <summary>A kind of company data file.</summary>
    public interface IDataFileInformationRecord
    {
        /// <summary>The abbreviation of its application ("JC").</summary>
        string ApplicationAbbreviation { get; }

        /// <summary>Its type ("MASTER").</summary>
        string FileType { get; }

        /// <summary>The extension of its files, without the dot ("JCM").</summary>
        string FileExtension { get; }

        /// <summary>True when its files can't carry a security ID.</summary>
        bool NoSecurity { get; }

        /// <summary>True when its files have no dictionary.</summary>
        bool NoDict { get; }
    }

    /// <summary>The kinds of company data files (DataFileInformation.xml, in this assembly).</summary>
    public static class DataFileInformationAccessor
    {
        /// <summary>The kinds (<see cref="IDataFileInformationRecord"/>), in the list's order.</summary>
        public static ArrayList DataFileInformationRecords
        {
            get
            {
                ArrayList records = new ArrayList();
                XmlDocument list = new XmlDocument();
                using (System.IO.Stream stream = typeof(DataFileInformationAccessor).Assembly.GetManifestResourceStream("Sage.MINOVIO.DataFileInformationAccessor.DataFileInformation.xml"))
                {
                    list.Load(stream);
                }
                foreach (XmlElement file in list.DocumentElement.SelectNodes("DataFile"))
                {
                    records.Add(new Record(file));
                }
                return records;
            }
        }

        private sealed class Record : IDataFileInformationRecord
        {
            private readonly XmlElement _file;

            public Record(XmlElement file)
            {
                _file = file;
            }

            public string ApplicationAbbreviation
            {
                get { return _file.GetAttribute("Application"); }
            }

            public string FileType
            {
                get { return _file.GetAttribute("FileType"); }
            }

            public string FileExtension
            {
                get { return _file.GetAttribute("Extension"); }
            }

            public bool NoSecurity
            {
                get { return _file.GetAttribute("NoSecurity") == "true"; }
            }

            public bool NoDict
            {
                get { return _file.GetAttribute("NoDict") == "true"; }
            }
        }
    }
}
