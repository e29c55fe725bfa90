using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Sage.AOF
{
    /// <summary>
    /// Tells the users of a settings coordinator that it is about to write its settings.
    /// </summary>
    public class SaveSettingsEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Keeps the settings of a screen in a bucket: named objects, serialized as XML, kept in the file
    /// "&lt;BucketName&gt;.xml" of the user's settings folder (ApplicationData/Sage/Settings) or, not
    /// per user, of the machine's (CommonApplicationData/Sage/Settings). <see cref="SaveSettings"/>
    /// (and Dispose) raises <see cref="Save"/> so that every user stores its latest state, then
    /// writes the files.
    /// </summary>
    public class SettingsCoordinator : IDisposable
    {
        private readonly Dictionary<bool, Dictionary<string, string>> _buckets = new Dictionary<bool, Dictionary<string, string>>();
        private string _bucketName = "Settings";
        private bool _disposed;

        public SettingsCoordinator()
        {
        }

        public SettingsCoordinator(WorkingSet workingSet)
        {
        }

        /// <summary>Raised before the settings are written.</summary>
        public event EventHandler<SaveSettingsEventArgs> Save;

        public string BucketName
        {
            get { return _bucketName; }
            set
            {
                _bucketName = value;
                _buckets.Clear();
            }
        }

        /// <summary>
        /// Keeps the object (a snapshot of it, as XML) under the name; null removes the name.
        /// </summary>
        public void Store(string name, object value, bool perUser)
        {
            Dictionary<string, string> bucket = Bucket(perUser);
            if (value == null)
            {
                bucket.Remove(name);
            }
            else
            {
                bucket[name] = GenericSerialize(value);
            }
        }

        /// <summary>
        /// The object stored under the name, or null.
        /// </summary>
        public object Load(string name, Type type, bool perUser)
        {
            string xml;
            if (!Bucket(perUser).TryGetValue(name, out xml))
            {
                return null;
            }
            using (StringReader reader = new StringReader(xml))
            {
                return new XmlSerializer(type).Deserialize(reader);
            }
        }

        /// <summary>
        /// Reads an object of the type from serialized settings.
        /// </summary>
        public object LoadFromStream(Stream stream, Type type)
        {
            return new XmlSerializer(type).Deserialize(stream);
        }

        /// <summary>
        /// The object as XML.
        /// </summary>
        public static string GenericSerialize(object value)
        {
            StringBuilder builder = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.OmitXmlDeclaration = true;
            using (XmlWriter writer = XmlWriter.Create(builder, settings))
            {
                new XmlSerializer(value.GetType()).Serialize(writer, value);
            }
            return builder.ToString();
        }

        /// <summary>
        /// Lets every user store its state, then writes the buckets.
        /// </summary>
        public void SaveSettings()
        {
            EventHandler<SaveSettingsEventArgs> handler = Save;
            if (handler != null)
            {
                handler(this, new SaveSettingsEventArgs());
            }
            foreach (KeyValuePair<bool, Dictionary<string, string>> bucket in _buckets)
            {
                Write(FileOf(_bucketName, bucket.Key), bucket.Value);
            }
        }

        /// <summary>
        /// Deletes the file of the bucket.
        /// </summary>
        public void DeleteStorageFile(string bucketName, bool perUser)
        {
            string file = FileOf(bucketName, perUser);
            if (File.Exists(file))
            {
                File.Delete(file);
            }
            if (bucketName == _bucketName)
            {
                _buckets.Remove(perUser);
            }
        }

        public void Dispose()
        {
            if (!_disposed)
            {
                _disposed = true;
                SaveSettings();
            }
        }

        private Dictionary<string, string> Bucket(bool perUser)
        {
            Dictionary<string, string> bucket;
            if (!_buckets.TryGetValue(perUser, out bucket))
            {
                bucket = Read(FileOf(_bucketName, perUser));
                _buckets.Add(perUser, bucket);
            }
            return bucket;
        }

        private static string FileOf(string bucketName, bool perUser)
        {
            string root = Environment.GetFolderPath(perUser ? Environment.SpecialFolder.ApplicationData : Environment.SpecialFolder.CommonApplicationData);
            return Path.Combine(Path.Combine(Path.Combine(root, "Sage"), "Settings"), bucketName + ".xml");
        }

        private static Dictionary<string, string> Read(string file)
        {
            Dictionary<string, string> bucket = new Dictionary<string, string>();
            if (File.Exists(file))
            {
                XmlDocument document = new XmlDocument();
                document.Load(file);
                foreach (XmlElement setting in document.DocumentElement.ChildNodes)
                {
                    bucket[setting.GetAttribute("Name")] = setting.InnerText;
                }
            }
            return bucket;
        }

        private static void Write(string file, Dictionary<string, string> bucket)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            XmlDocument document = new XmlDocument();
            XmlElement root = document.CreateElement("Settings");
            document.AppendChild(root);
            foreach (KeyValuePair<string, string> setting in bucket)
            {
                XmlElement element = document.CreateElement("Setting");
                element.SetAttribute("Name", setting.Key);
                element.InnerText = setting.Value;
                root.AppendChild(element);
            }
            document.Save(file);
        }
    }
}
