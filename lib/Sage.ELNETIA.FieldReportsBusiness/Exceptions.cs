using System;

namespace Sage.ELNETIA.FieldReportsBusiness
{
    /// <summary>A field report could not be saved or deleted; the message says why.</summary>
    public class FieldReportSaveException : Exception
    {
        public FieldReportSaveException(string message)
            : base(message)
        {
        }
    }

    /// <summary>The field report may not be saved in its state (finalized, logging started).</summary>
    public class FieldReportSaveNotAllowedException : Exception
    {
        public FieldReportSaveNotAllowedException(string message)
            : base(message)
        {
        }
    }

    /// <summary>The Job Cost transaction files of the report's progress could not be updated.</summary>
    public class FieldReportJCTException : Exception
    {
        private readonly string _helpTopic;

        public FieldReportJCTException(string message, string helpTopic)
            : base(message)
        {
            _helpTopic = helpTopic;
        }

        /// <summary>The help page that tells more.</summary>
        public string HelpTopic
        {
            get { return _helpTopic; }
        }
    }

    /// <summary>A payroll time line is refused: its row and column say which cell.</summary>
    public class FieldReportPayrollDataValidationException : Exception
    {
        public FieldReportPayrollDataValidationException(string message, int rowIndex, string columnName)
            : base(message)
        {
            RowIndex = rowIndex;
            ColumnName = columnName;
        }

        /// <summary>The index of the line in the payroll time table.</summary>
        public int RowIndex { get; private set; }

        public string ColumnName { get; private set; }
    }

    /// <summary>The record was changed or deleted by another user since it was read.</summary>
    public class DataConflictException : Exception
    {
        public DataConflictException(string message)
            : base(message)
        {
        }
    }
}
