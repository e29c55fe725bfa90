// Stand-in for the interop assembly of the native desktop's AP presentation layer (Interop.APPresentationLayer):
// the task utilities that the desktop hands the AP screens of 060. A task starts by opening the company data
// files it works on (the session's company folder, FileOpenerUtility) and ends by closing them. The desktop's
// own services behind them are not here: its audit log (audit activity is off, so nothing is written to it),
// its attachments and custom-fields windows (no attachments are found, and the windows are not shown).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Sage.Data.CRE;

namespace Interop.APPresentationLayer
{
    public interface ITaskComUtility
    {
        bool StartTask();

        void EndTask();
    }

    public interface ICreditCardComUtility : ITaskComUtility
    {
        bool IsAuditActivityActive();

        void WriteAuditActivity(string changes);

        bool AttachmentsExist(double creditCardId);

        void LaunchAttachments(double creditCardId, int parentWindow);

        void LaunchCustomFields(double creditCardId, string title, int customFieldsFile);
    }

    public interface IChangeLienWaiverComUtility : ITaskComUtility
    {
        bool IsAuditActivityActive();

        void WriteAuditActivity(string changes);

        /// <summary>The path of the AP lien waiver file that the task works on.</summary>
        string GetAPLFile();

        bool AttachmentsExist(double lienWaiverId);

        void LaunchAttachments(double lienWaiverId, int parentWindow);
    }

    public interface ISubComplianceComUtility : ITaskComUtility
    {
        void SetTaskId(short taskId);

        string GetDataFolder();

        int GetAPMFileNum();

        int GetJCMFileNum();

        int GetCMMFileNum();
    }

    [ComImport, Guid("6B1C2E41-7D1A-4E0B-9C61-2F4B8D7A1C01"), CoClass(typeof(CreditCardComUtilityClass))]
    public interface CreditCardComUtility : ICreditCardComUtility
    {
    }

    [ComImport, Guid("6B1C2E41-7D1A-4E0B-9C61-2F4B8D7A1C02"), CoClass(typeof(ChangeLienWaiverComUtilityClass))]
    public interface ChangeLienWaiverComUtility : IChangeLienWaiverComUtility
    {
    }

    [ComImport, Guid("6B1C2E41-7D1A-4E0B-9C61-2F4B8D7A1C03"), CoClass(typeof(SubComplianceComUtilityClass))]
    public interface SubComplianceComUtility : ISubComplianceComUtility
    {
    }

    /// <summary>
    /// A task over some company data files: StartTask opens them (false when the company folder lacks one),
    /// EndTask closes them.
    /// </summary>
    public abstract class TaskComUtility : ITaskComUtility
    {
        private readonly string[] _files;
        private readonly Dictionary<string, short> _open = new Dictionary<string, short>();

        protected TaskComUtility(params string[] files)
        {
            _files = files;
        }

        public bool StartTask()
        {
            FileOpenerUtility opener = new FileOpenerUtility();
            try
            {
                foreach (string file in _files)
                {
                    string[] parts = file.Split('.');
                    _open[file] = opener.OpenDataFile(parts[0], parts[1]);
                }
                return true;
            }
            catch (System.IO.FileNotFoundException)
            {
                EndTask();
                return false;
            }
        }

        public void EndTask()
        {
            FileOpenerUtility opener = new FileOpenerUtility();
            foreach (short number in _open.Values)
            {
                opener.CloseDataFile(number);
            }
            _open.Clear();
        }

        protected int FileNumber(string file)
        {
            short number;
            return _open.TryGetValue(file, out number) ? number : 0;
        }

        public bool IsAuditActivityActive()
        {
            return false;
        }

        public void WriteAuditActivity(string changes)
        {
        }

        public bool AttachmentsExist(double id)
        {
            return false;
        }

        public void LaunchAttachments(double id, int parentWindow)
        {
        }
    }

    public class CreditCardComUtilityClass : TaskComUtility, CreditCardComUtility
    {
        public CreditCardComUtilityClass()
            : base("master.apm")
        {
        }

        public void LaunchCustomFields(double creditCardId, string title, int customFieldsFile)
        {
        }
    }

    public class ChangeLienWaiverComUtilityClass : TaskComUtility, ChangeLienWaiverComUtility
    {
        public ChangeLienWaiverComUtilityClass()
            : base("master.apm", "current.apl")
        {
        }

        public string GetAPLFile()
        {
            return System.IO.Path.Combine(CRESessionFactory.GetCRESession().CompanyDataFolder, "current.apl");
        }
    }

    public class SubComplianceComUtilityClass : TaskComUtility, SubComplianceComUtility
    {
        private short _taskId;

        public SubComplianceComUtilityClass()
            : base("master.apm", "master.jcm", "master.cmm")
        {
        }

        public void SetTaskId(short taskId)
        {
            _taskId = taskId;
        }

        public string GetDataFolder()
        {
            return CRESessionFactory.GetCRESession().CompanyDataFolder;
        }

        public int GetAPMFileNum()
        {
            return FileNumber("master.apm");
        }

        public int GetJCMFileNum()
        {
            return FileNumber("master.jcm");
        }

        public int GetCMMFileNum()
        {
            return FileNumber("master.cmm");
        }
    }
}
