using System;
using System.IO;
using System.Xml.Serialization;

namespace Sage.Windows.Forms.EntityActions
{
    /// <summary>
    /// Settings of a screen kept for the user: an object of T serialized as XML in the file
    /// "&lt;file name&gt;.xml" of the folder ApplicationData/Sage/&lt;folder name&gt;.
    /// </summary>
    public class PersistedSettings<T> where T : new()
    {
        private readonly string _path;
        private T _data = new T();

        public PersistedSettings(string folderName, string fileName)
        {
            _path = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Sage"),
                Path.Combine(folderName, fileName + ".xml"));
        }

        /// <summary>The settings (their defaults until loaded).</summary>
        public T Data
        {
            get { return _data; }
            set { _data = value; }
        }

        /// <summary>Reads the stored settings; without a file the defaults stay.</summary>
        public void Load()
        {
            if (File.Exists(_path))
            {
                using (FileStream stream = File.OpenRead(_path))
                {
                    _data = (T)new XmlSerializer(typeof(T)).Deserialize(stream);
                }
            }
        }

        public void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(_path));
            using (FileStream stream = File.Create(_path))
            {
                new XmlSerializer(typeof(T)).Serialize(stream, _data);
            }
        }
    }
}
