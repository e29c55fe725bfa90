// The estimating program's contract with its extensions (the host's extensibility assembly, not in the
// tree): what it asks of every extension it composes, and how it describes one.
using System;
using System.ComponentModel.Composition;

namespace Sage.Extensions
{
    /// <summary>A check the program asks an extension to make before it uses it.</summary>
    public enum ExtensionCheck
    {
        /// <summary>The extension's setup is complete and what it needs is installed.</summary>
        ValidSetup
    }

    /// <summary>An extension of the estimating program.</summary>
    public interface IEstimatingExtension
    {
        bool SupportsCheck(ExtensionCheck check);

        bool HasPerformedCheck(ExtensionCheck check);

        /// <summary>Makes the check; throws <see cref="ExtensionCheckException"/> when it fails.</summary>
        void PerformCheck(ExtensionCheck check);

        /// <summary>The program closes its session with the extension.</summary>
        void CloseSession();
    }

    /// <summary>A check of <see cref="IEstimatingExtension.PerformCheck"/> failed; the message says why.</summary>
    [Serializable]
    public class ExtensionCheckException : Exception
    {
        public ExtensionCheckException(string message)
            : base(message)
        {
        }

        public ExtensionCheckException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>The description of an exported extension, read by the program as the export's metadata.</summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class ExtensionsInfoMetadataAttribute : Attribute
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public string ExtensionId { get; set; }

        public string Company { get; set; }

        public string Copyright { get; set; }

        public string Version { get; set; }
    }
}
