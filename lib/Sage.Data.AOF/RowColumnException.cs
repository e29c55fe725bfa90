/*
 * An exception that carries, with its message, the data row at fault, the name of the bad column,
 * the row action under way, a message kind and a display hint. Every value is set once, in a
 * constructor, and is only read afterwards. Each shorter constructor passes its arguments on to
 * the next longer one and adds one default, so all of them end in the six-argument constructor.
 */
using System;
using System.Data;

namespace Sage.Data.AOF
{
    /// <summary>
    /// A problem with a value of a data row, naming the row, the column and the kind of message
    /// that reports it.
    /// </summary>
    [Serializable]
    public class RowColumnException : Exception
    {
        /// <summary>The kind of message.</summary>
        public enum MessageType
        {
            Error,
            ErrorMessage,
            ErrorWithOK,
            Fatal,
            Info,
            Informational,
            InvalidFormatting,
            Message,
            PasteTargetInvalid,
            UnrecognizedUser,
            Validation,
            Warning
        }

        /// <summary>How the message may be shown.</summary>
        public enum MessageHint
        {
            Unspecified,
            NoHint
        }

        /// <summary>
        /// DataRow is not serializable, so this attribute keeps the row out of the exception's
        /// serialized state.
        /// </summary>
        [NonSerialized]
        private readonly DataRow _row;
        private readonly string _badColumnName;
        private readonly DataRowAction _action;
        private readonly MessageType _typeOfMessage;
        private readonly MessageHint _hint;

        /// <summary>
        /// With no action given, the row action is DataRowAction.Nothing.
        /// </summary>
        public RowColumnException(DataRow row, string badColumnName, string message)
            : this(row, badColumnName, message, DataRowAction.Nothing)
        {
        }

        /// <summary>
        /// With no kind given, the message kind is MessageType.Error.
        /// </summary>
        public RowColumnException(DataRow row, string badColumnName, string message, DataRowAction action)
            : this(row, badColumnName, message, action, MessageType.Error)
        {
        }

        /// <summary>
        /// With no hint given, the hint is MessageHint.Unspecified.
        /// </summary>
        public RowColumnException(DataRow row, string badColumnName, string message, DataRowAction action, MessageType typeOfMessage)
            : this(row, badColumnName, message, action, typeOfMessage, MessageHint.Unspecified)
        {
        }

        /// <summary>
        /// This is the constructor every other one ends in. The message goes to Exception.Message,
        /// and the other arguments are stored unchecked, so a null row or column name is kept as
        /// null.
        /// </summary>
        public RowColumnException(DataRow row, string badColumnName, string message, DataRowAction action, MessageType typeOfMessage, MessageHint hint)
            : base(message)
        {
            _row = row;
            _badColumnName = badColumnName;
            _action = action;
            _typeOfMessage = typeOfMessage;
            _hint = hint;
        }

        public DataRow Row
        {
            get { return _row; }
        }

        public string BadColumnName
        {
            get { return _badColumnName; }
        }

        /// <summary>What was being done to the row.</summary>
        public DataRowAction Action
        {
            get { return _action; }
        }

        public MessageType TypeOfMessage
        {
            get { return _typeOfMessage; }
        }

        public MessageHint Hint
        {
            get { return _hint; }
        }
    }
}
