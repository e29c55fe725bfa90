/*
 * Declares two serializable exception types for Pervasive failures. One carries the
 * PervasiveEngineType of an invalid installation. The other carries a result code, the method
 * call, a message and resolution text. Each type offers the usual message, inner-exception and
 * serialization constructors alongside its specific one.
 */
namespace Sage.Environment.Verification.Internal {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Represents an invalid installation was found with a Pervasive SQL service included in services.exe
    /// </summary>
    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1710:IdentifiersShouldHaveCorrectSuffix", Justification = "Going with Exception in name -- QRT")]
    sealed class PervasiveEngineInvalidInstallationException : Exception {
        /// <summary>
        /// This is set only by the (engineType, message) constructor. Every other constructor
        /// leaves it at the default value of PervasiveEngineType.
        /// </summary>
        PervasiveEngineType _engineType;

        public PervasiveEngineInvalidInstallationException(PervasiveEngineType engineType, string message)
            : base(message) {
            _engineType = engineType;
        }

        public PervasiveEngineInvalidInstallationException(string message)
            : base (message) {
        }

        public PervasiveEngineInvalidInstallationException(string message, Exception innerException)
            : base (message, innerException){
        }

        public PervasiveEngineInvalidInstallationException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public PervasiveEngineType EngineType {
            get {
                return _engineType;
            }
        }
    }

    /// <summary>
    /// Represents a Pervasive database access manager error.
    /// </summary>
    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1710:IdentifiersShouldHaveCorrectSuffix", Justification = "Going with Exception in name -- QRT")]
    sealed class PervasiveDTIException : Exception {
        short _resultCode;
        string _methodCall;
        string _message;
        string _resolution;

        /// <summary>
        /// This constructor does not pass the message to the base class. It stores the message in
        /// _message, which the Message override then returns.
        /// </summary>
        public PervasiveDTIException(short resultCode, string methodCall, string message, string resolution) {
            _resultCode = resultCode;
            _methodCall = methodCall;
            _message = message;
            _resolution = resolution;
        }

        public PervasiveDTIException(string message)
            : base(message) {
        }

        public PervasiveDTIException(string message, Exception innerException)
            : base(message, innerException) {
        }

        public PervasiveDTIException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// This stays 0 unless the four-argument constructor was used.
        /// </summary>
        public short ResultCode {
            get {
                return _resultCode;
            }
        }

        public string MethodCall {
            get {
                return _methodCall;
            }
        }

        /// <summary>
        /// The constructors that pass the message to the base class leave _message null, so Message
        /// falls back to base.Message and still returns their text. A null message given to the
        /// four-argument constructor also falls back to base.Message.
        /// </summary>
        public override string Message {
            get {
                return _message ?? base.Message;
            }
        }

        public string Resolution {
            get {
                return _resolution;
            }
        }
    }
}
