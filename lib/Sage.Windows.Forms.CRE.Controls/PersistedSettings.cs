using System;
using System.IO;

namespace Sage.Windows.Forms.CRE.Controls
{
    /// <summary>
    /// Settings of a screen kept for the user (see Sage.Windows.Forms.EntityActions.PersistedSettings):
    /// loading tells whether stored settings were found.
    /// </summary>
    public class PersistedSettings<T> : Sage.Windows.Forms.EntityActions.PersistedSettings<T> where T : new()
    {
        private readonly string _path;

        public PersistedSettings(string folderName, string fileName)
            : base(folderName, fileName)
        {
            _path = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Sage"),
                Path.Combine(folderName, fileName + ".xml"));
        }

        /// <summary>Reads the stored settings; false when none are stored (the defaults stay).</summary>
        public new bool Load()
        {
            base.Load();
            return File.Exists(_path);
        }
    }
}
