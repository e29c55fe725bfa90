using System;
using tsxCoreManaged;

namespace Sage.Data.CRE.Transactional
{
    /// <summary>
    /// A record of the company data read for a transaction, with the values it holds.
    /// </summary>
    public class GenericHeader<T>
    {
        private T _data;

        public GenericHeader(T data)
        {
            _data = data;
        }

        public T Data
        {
            get { return _data; }
        }
    }

    /// <summary>
    /// Writing a record back to the company data failed with a status of the record engine.
    /// </summary>
    [Serializable]
    public class TSMarshalDataException : Exception
    {
        private readonly tsErrorCodes _errorCode;

        public TSMarshalDataException(tsErrorCodes errorCode, string message)
            : base(message)
        {
            _errorCode = errorCode;
        }

        public tsErrorCodes GetErrorCode()
        {
            return _errorCode;
        }
    }
}
