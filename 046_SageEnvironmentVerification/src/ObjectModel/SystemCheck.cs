/*
 * Provides the shared machinery that every concrete check inherits. Execute resets the per-run
 * state, stores the argument provider and calls the derived DoExecute, and it turns any exception
 * other than ArgumentNotProvidedException into a failure result. While DoExecute runs, the derived
 * check records report lines through the AddDetails methods and the reporting helpers, which queue
 * items in order for DetailItems to return afterwards. The argument helpers forward to the stored
 * provider under a name qualified by this check's Id or by the global scope. Help links built by
 * FormatShowHelpHyperlink come back through HandleNavigationLink, which splits them into a file
 * path and a topic and opens Windows Help.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Sage.Environment.Verification.Internal;

namespace Sage.Environment.Verification.ObjectModel
{
    /// <summary>
    /// This class represents a system check that will be evaluated at runtime.
    /// </summary>
    public abstract class SystemCheck : MarshalByRefObject, ISystemCheck, IDetailsProvider
    {
        #region Data

        /// <summary>
        /// Full name of the concrete type, so each check class gets a distinct Id, and that Id also
        /// prefixes its private argument names.
        /// </summary>
        private readonly string _id;
        private readonly string _category;
        private readonly string _title;
        /// <summary>
        /// Detail items in the order they were added; cleared at the start of every Execute so a
        /// run never reports the previous run's lines.
        /// </summary>
        private Queue<IDetailsItem> _detailItems = new Queue<IDetailsItem>();
        /// <summary>
        /// Set by Execute and null until its first call, so the argument helpers work only from
        /// DoExecute or later.
        /// </summary>
        private IArgumentProvider _argumentProvider;

        #endregion

        #region Constructors/Destructors

        /// <summary>
        /// Constructs a new SystemCheck instance.
        /// </summary>
        /// <param name="title">System check title.</param>
        protected SystemCheck(string title)
        {
            _id = GetType().FullName;
            // The category comes from the derived type's assembly, so that assembly must carry at
            // least one SystemCheckAssemblyAttribute; the first one returned supplies the title.
            object[] attributes = GetType().Assembly.GetCustomAttributes(typeof (SystemCheckAssemblyAttribute), true);
            _category = (attributes[0] as SystemCheckAssemblyAttribute).Title;
            _title = title;
        }

        /// <summary>
        /// Constructs a new SystemCheck instance with assembly category and system check title.
        /// </summary>
        /// <param name="title">System check title.</param>
        protected SystemCheck(string category, string title)
        {
            // Takes the category directly, so this constructor needs no assembly attribute.
            _id = GetType().FullName;
            _category = category;
            _title = title;
        }

        /// <summary>
        /// We override this so the lifetime service never "expires" on system checks.
        /// </summary>
        /// <returns>Always null.</returns>
        public override object InitializeLifetimeService()
        {
            return null;
        }

        #endregion

        #region ISystemCheck Members

        /// <summary>
        /// See <see cref="ISystemCheck.Id">ISystemCheck.Id</see> for details
        /// </summary>
        public string Id
        {
            get
            {
                return _id;
            }
        }

        /// <summary>
        /// See <see cref="ISystemCheck.Title">ISystemCheck.Title</see> for details
        /// </summary>
        public string Title
        {
            get
            {
                // Joins category and title, e.g. category "Network" and title "Ping" give "Network
                // - Ping".
                return _category + " - " + _title;
            }
        }

        /// <summary>
        /// See <see cref="ISystemCheck.AbnormalTerminationResult">ISystemCheck.AbnormalTerminationResult</see> for details
        /// </summary>
        public virtual ISystemCheckResult AbnormalTerminationResult
        {
            get
            {
                // Virtual so a derived check can supply its own failure text; by default it gives
                // the same failure as UnhandledExceptionResult.
                return SystemCheckResult.CreateFailResult(this, Sage.Environment.Verification.Internal.Strings.SystemCheckUnhandledException);
            }
        }

        /// <summary>
        /// See <see cref="ISystemCheck.UnhandledExceptionResult">ISystemCheck.UnhandledExceptionResult</see> for details
        /// </summary>
        public virtual ISystemCheckResult UnhandledExceptionResult
        {
            get
            {
                return SystemCheckResult.CreateFailResult(this, Sage.Environment.Verification.Internal.Strings.SystemCheckUnhandledException);
            }
        }

        /// <summary>
        /// See <see cref="ISystemCheck.Execute">ISystemCheck.Execute</see> for details
        /// </summary>
        public ISystemCheckResult Execute(IArgumentProvider argumentProvider)
        {
            ISystemCheckResult result = null;
            // Clearing the details and storing the provider before DoExecute means this run's
            // details and argument lookups see only this run's data.
            _detailItems.Clear();
            _argumentProvider = argumentProvider;

            // we catch any exception that may be thrown during the DoExecute operation, we do not want a single exception to abort the entire verification run
            try
            {
                // A ThreadAbortException is not turned into a failure: result stays null, and the
                // runtime raises the abort again after its catch block unless it is reset.
                // ArgumentNotProvidedException is rethrown unchanged so the caller can deal with
                // the missing argument.
                result = DoExecute();
            }
            catch (ThreadAbortException)
            {
                // swallow the thread aborted exception, it doesn't have to be handled any further
            }
            catch (ArgumentNotProvidedException)
            {
                // we need to preserve this exception and turn all the way around to the calling library
                throw;
            }
            catch (Exception exception)
            {
                // The full exception text, including the stack trace, becomes an escaped named
                // detail line, and then the overridable UnhandledExceptionResult is returned
                // instead of letting the exception end the run.
                AddDetailsNamedValueItem("Exception Message", exception.ToString());
                result = UnhandledExceptionResult;
            }
            // Null after a thread abort; otherwise what DoExecute returned, or the failure result.
            return result;
        }

        /// <summary>
        /// See <see cref="ISystemCheck.HandleNavigationLink">ISystemCheck.HandleNavigationLink</see> for details.
        /// </summary>
        public virtual void HandleNavigationLink(Uri uri, Control parent)
        {
            // Only links whose host is showhelp, as built by FormatShowHelpHyperlink, are handled;
            // other links are ignored here, and an overriding check can handle its own hosts.
            if (uri.Host == "showhelp")
            {
                HandleShowHelpNavigationLink(uri, parent);
            }
        }

        #endregion

        #region DoExecute Members

        /// <summary>
        /// When implemented by a derived class, the body of this method is the specific operation for evaluating a system check.
        /// </summary>
        protected abstract ISystemCheckResult DoExecute();

        #endregion

        #region Details Methods
        /// <summary>
        /// See <see cref="ISystemCheck.AddDetailsHeaderItem(string)">ISystemCheck.AddDetailsHeaderItem(string)</see> for details.
        /// </summary>
        public void AddDetailsHeaderItem(string value)
        {
            // Escapes XML special characters by default; use the two-argument overload with false
            // when the text already holds markup, such as a hyperlink from
            // FormatShowHelpHyperlink.
            AddDetailsHeaderItem(value, true);
        }

        /// <summary>
        /// See <see cref="ISystemCheck.AddDetailsHeaderItem(string, bool)">ISystemCheck.AddDetailsHeaderItem(string, bool)</see> for details.
        /// </summary>
        public void AddDetailsHeaderItem(string value, bool escapeXmlSpecialCharacters)
        {
            // Null or empty header text is rejected with ArgumentException, so every queued header
            // has content, which also meets the DetailsHeaderItem constructor's own check.
            if ((null == value) || (0 == value.Length))
            {
                string message = string.Format(Thread.CurrentThread.CurrentCulture, Sage.Environment.Verification.Internal.Strings.EmptyStringErrorFormat, "value", typeof(SystemCheckResult).FullName + ".AddDetailsHeaderItem");
                throw new ArgumentException(message, "value");
            }

            _detailItems.Enqueue(new DetailsHeaderItem(escapeXmlSpecialCharacters ? XmlUtils.EscapeXmlSpecialCharcters(value) : value));
        }

        /// <summary>
        /// See <see cref="ISystemCheck.AddDetailsItem(string)">ISystemCheck.AddDetailsItem(string)</see> for details.
        /// </summary>
        public void AddDetailsItem(string value)
        {
            AddDetailsItem(value, true);
        }

        /// <summary>
        /// See <see cref="ISystemCheck.AddDetailsItem(string, bool)">ISystemCheck.AddDetailsItem(string, bool)</see> for details.
        /// </summary>
        public void AddDetailsItem(string value, bool escapeXmlSpecialCharacters)
        {
            if ((null == value) || (0 == value.Length))
            {
                string message = string.Format(Thread.CurrentThread.CurrentCulture, Sage.Environment.Verification.Internal.Strings.EmptyStringErrorFormat, "value", typeof(SystemCheckResult).FullName + ".AddDetailsItem");
                throw new ArgumentException(message, "value");
            }

            // Items go into a queue, so they are reported in exactly the order the check adds
            // them, mixed in with headers and named values.
            _detailItems.Enqueue(new DetailsItem(escapeXmlSpecialCharacters ? XmlUtils.EscapeXmlSpecialCharcters(value) : value));
        }

        /// <summary>
        /// See <see cref="ISystemCheck.AddDetailsNamedValueItem(string, string)">ISystemCheck.AddDetailsNamedValueItem(string, string)</see> for details.
        /// </summary>
        public void AddDetailsNamedValueItem(string name, string value)
        {
            AddDetailsNamedValueItem(name, value, true);
        }

        /// <summary>
        /// See <see cref="ISystemCheck.AddDetailsNamedValueItem(string, string, bool)">ISystemCheck.AddDetailsNamedValueItem(string, string, bool)</see> for details.
        /// </summary>
        public void AddDetailsNamedValueItem(string name, string value, bool escapeXmlSpecialCharacters)
        {
            // Only the name is required; the value may be empty, and an empty value renders as an
            // element with only its Name attribute.
            if ((null == name) || (0 == name.Length))
            {
                string message = string.Format(Thread.CurrentThread.CurrentCulture, Sage.Environment.Verification.Internal.Strings.EmptyStringErrorFormat, "name", typeof(SystemCheckResult).FullName + ".AddDetailsNamedValueItem");
                throw new ArgumentException(message, "name");
            }

            // The one flag controls escaping of both the name and the value.
            _detailItems.Enqueue(new DetailsNamedValueItem(escapeXmlSpecialCharacters ? XmlUtils.EscapeXmlSpecialCharcters(name) : name, escapeXmlSpecialCharacters ? XmlUtils.EscapeXmlSpecialCharcters(value) : value));
        }
        #endregion

        #region Argument Methods

        /// <summary>
        /// See <see cref="ISystemCheck.GetStringArgument(string, string, string, string)">ISystemCheck.GetStringArgument(string, string, string, string)</see> for details.
        /// </summary>
        protected string GetStringArgument(string argumentName, string promptCaption, string promptMessage, string controlLabel)
        {
            // Private arguments are keyed by this check's Id, e.g. Id "A.B.PortCheck" and name
            // "Port" become "A.B.PortCheck-Port", so two checks can use the same name without
            // clashing.
            return _argumentProvider.GetStringArgument(ArgumentUtils.GetScopeQualifiedArgumentName(Id, ArgumentScope.Private, argumentName), promptCaption, promptMessage, controlLabel);
        }

        /// <summary>
        /// See <see cref="ISystemCheck.GetGlobalStringArgument(string, string, string, string)">ISystemCheck.GetGlobalStringArgument(string, string, string, string)</see> for details.
        /// </summary>
        protected string GetGlobalStringArgument(string argumentName, string promptCaption, string promptMessage, string controlLabel)
        {
            // Global arguments drop the Id and become e.g. "Global-Port", so every check that asks
            // for the same name shares one value.
            return _argumentProvider.GetStringArgument(ArgumentUtils.GetScopeQualifiedArgumentName(Id, ArgumentScope.Global, argumentName), promptCaption, promptMessage, controlLabel);
        }

        /// <summary>
        /// See <see cref="ISystemCheck.GetChoiceArgument(string, string, string, string, string[])">ISystemCheck.GetChoiceArgument(string, string, string, string, string[])</see> for details.
        /// </summary>
        protected string GetChoiceArgument(string argumentName, string promptCaption, string promptMessage, string controlLabel, string[] choices)
        {
            // The choices are passed through unchanged; the provider decides how to prompt and
            // what to return.
            return _argumentProvider.GetChoiceArgument(ArgumentUtils.GetScopeQualifiedArgumentName(Id, ArgumentScope.Private, argumentName), promptCaption, promptMessage, controlLabel, choices);
        }

        /// <summary>
        /// See <see cref="ISystemCheck.GetGlobalChoiceArgument(string, string, string, string, string[])">ISystemCheck.GetGlobalChoiceArgument(string, string, string, string, string[])</see> for details.
        /// </summary>
        protected string GetGlobalChoiceArgument(string argumentName, string promptCaption, string promptMessage, string controlLabel, string[] choices)
        {
            return _argumentProvider.GetChoiceArgument(ArgumentUtils.GetScopeQualifiedArgumentName(Id, ArgumentScope.Global, argumentName), promptCaption, promptMessage, controlLabel, choices);
        }

        /// <summary>
        /// See <see cref="ISystemCheck.GetBooleanArgument(string, string, string)">ISystemCheck.GetBooleanArgument(string, string, string)</see> for details.
        /// </summary>
        protected bool GetBooleanArgument(string argumentName, string promptCaption, string promptMessage)
        {
            return _argumentProvider.GetBooleanArgument(ArgumentUtils.GetScopeQualifiedArgumentName(Id, ArgumentScope.Private, argumentName), promptCaption, promptMessage);
        }

        /// <summary>
        /// See <see cref="ISystemCheck.GetGlobalBooleanArgument(string, string, string)">ISystemCheck.GetGlobalBooleanArgument(string, string, string)</see> for details.
        /// </summary>
        protected bool GetGlobalBooleanArgument(string argumentName, string promptCaption, string promptMessage)
        {
            return _argumentProvider.GetBooleanArgument(ArgumentUtils.GetScopeQualifiedArgumentName(Id, ArgumentScope.Global, argumentName), promptCaption, promptMessage);
        }
        #endregion

        #region Reporting Methods

        /// <summary>
        /// Adds a header naming the assembly, followed by ten name/value lines taken from its
        /// AssemblyName and from the assembly itself; each value is escaped by default.
        /// </summary>
        protected void ReportAssemblyInfoDetails(Assembly assembly)
        {
            AddDetailsHeaderItem(string.Format(CultureInfo.CurrentUICulture, "Assembly Info for '{0}'", assembly.GetName().Name));
            AddDetailsNamedValueItem("Codebase", assembly.GetName().CodeBase);
            AddDetailsNamedValueItem("Culture Info Display Name", assembly.GetName().CultureInfo.DisplayName);
            AddDetailsNamedValueItem("Flags", assembly.GetName().Flags.ToString());
            AddDetailsNamedValueItem("Full Name", assembly.GetName().FullName);
            AddDetailsNamedValueItem("Hash Algorithm", assembly.GetName().HashAlgorithm.ToString());
            AddDetailsNamedValueItem("Processor Architecture", assembly.GetName().ProcessorArchitecture.ToString());
            AddDetailsNamedValueItem("Version", assembly.GetName().Version.ToString());
            AddDetailsNamedValueItem("Global Assembly Cache", assembly.GlobalAssemblyCache.ToString());
            AddDetailsNamedValueItem("Image Runtime Version", assembly.ImageRuntimeVersion);
            // Location is an empty string for an assembly loaded from bytes, which is accepted
            // because only the name must be non-empty.
            AddDetailsNamedValueItem("Location", assembly.Location);
        }

        protected void ReportWin32VersionInfoDetails(string fileName)
        {
            // GetVersionInfo throws FileNotFoundException for a missing file; when this is called
            // from DoExecute, Execute records the message and returns the unhandled-exception
            // failure result.
            FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(fileName);
            AddDetailsHeaderItem(string.Format(CultureInfo.CurrentUICulture, "File Version Info for for '{0}'", fileName));
            AddDetailsNamedValueItem("Comments", versionInfo.Comments);
            AddDetailsNamedValueItem("Company Name", versionInfo.CompanyName);
            AddDetailsNamedValueItem("File Description", versionInfo.FileDescription);
            AddDetailsNamedValueItem("File Name", versionInfo.FileName);
            AddDetailsNamedValueItem("File Version", versionInfo.FileVersion);
            AddDetailsNamedValueItem("Internal Name", versionInfo.InternalName);
            AddDetailsNamedValueItem("Is Debug", versionInfo.IsDebug.ToString(Thread.CurrentThread.CurrentUICulture));
            AddDetailsNamedValueItem("Is Patched", versionInfo.IsPatched.ToString(Thread.CurrentThread.CurrentUICulture));
            AddDetailsNamedValueItem("Is Pre Release", versionInfo.IsPreRelease.ToString(Thread.CurrentThread.CurrentUICulture));
            AddDetailsNamedValueItem("Is Private Build", versionInfo.IsPrivateBuild.ToString(Thread.CurrentThread.CurrentUICulture));
            AddDetailsNamedValueItem("Is Special Build", versionInfo.IsSpecialBuild.ToString(Thread.CurrentThread.CurrentUICulture));
            AddDetailsNamedValueItem("Language", versionInfo.Language);
            AddDetailsNamedValueItem("Legal Copyright", versionInfo.LegalCopyright);
            AddDetailsNamedValueItem("Legal Trademarks", versionInfo.LegalTrademarks);
            AddDetailsNamedValueItem("Original Filename", versionInfo.OriginalFilename);
            AddDetailsNamedValueItem("Private Build", versionInfo.PrivateBuild);
            AddDetailsNamedValueItem("Product Name", versionInfo.ProductName);
            AddDetailsNamedValueItem("Product Version", versionInfo.ProductVersion);
            AddDetailsNamedValueItem("Special Build", versionInfo.SpecialBuild);
        }

        /// <summary>
        /// Inserts uri and displayText as given into an anchor that opens in a new window; add the
        /// result with escaping turned off so the markup is kept.
        /// </summary>
        protected string FormatExternalHyperlink(string uri, string displayText)
        {
            return string.Format(CultureInfo.InvariantCulture, "<a target='_blank' href='{0}'>{1}</a>", uri, displayText);
        }

        protected string FormatShowHelpHyperlink(string fullPathToHelpFile, string displayText)
        {
            // Without a topic the link opens the help file at its default page.
            return FormatShowHelpHyperlink(fullPathToHelpFile, null, displayText);
        }

        #endregion

        #region Static Helpers Methods

        /// <summary>
        /// Public and static so link text can be built without a check instance;
        /// HandleShowHelpNavigationLink later parses the clicked link back into a path and a topic.
        /// </summary>
        public static string FormatShowHelpHyperlink(string fullPathToHelpFile, string topic, string displayText)
        {
            string uriString;

            if ((fullPathToHelpFile == null) || (0 == fullPathToHelpFile.Length))
            {
                string message = string.Format(Thread.CurrentThread.CurrentCulture, Sage.Environment.Verification.Internal.Strings.EmptyStringErrorFormat, "fullPathToHelpFile", typeof(SystemCheckResult).FullName + ".FormatShowHelpHyperlink");
                throw new ArgumentException(message, "fullPathToHelpFile");
            }

            if ((displayText == null) || (0 == displayText.Length))
            {
                string message = string.Format(Thread.CurrentThread.CurrentCulture, Sage.Environment.Verification.Internal.Strings.EmptyStringErrorFormat, "displayText", typeof(SystemCheckResult).FullName + ".FormatShowHelpHyperlink");
                throw new ArgumentException(message, "displayText");
            }

            uriString = fullPathToHelpFile;
            // Backslashes become forward slashes so the Windows path reads as a URI path, e.g.
            // C:\Help\app.chm becomes C:/Help/app.chm.
            uriString = uriString.Replace('\\', '/');

            if (!string.IsNullOrEmpty(topic))
            {
                uriString += string.Format("::/{0}", topic);
            }

            return string.Format(CultureInfo.InvariantCulture, "<a href='ssv-check://showhelp/{0}'>{1}</a>", uriString, displayText);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// See <see cref="ISystemCheck.DetailItems">ISystemCheck.DetailItems</see> for details
        /// </summary>
        public ReadOnlyCollection<IDetailsItem> DetailItems
        {
            get
            {
                // Returns a read-only snapshot copied from the queue in insertion order; items
                // added later do not appear in it.
                return Array.AsReadOnly<IDetailsItem>(_detailItems.ToArray());
            }
        }

        #endregion

        #region Private/Internal Members

        /// <summary>
        /// Provides the base implementation of handling show help type navigation links.
        /// </summary>
        /// <param name="uri">A <see cref="Uri">Uri</see> that represents the link that was followed.</param>
        /// <param name="parent">The <see cref="Control">Control</see> hosting the link.</param>
        private void HandleShowHelpNavigationLink(Uri uri, Control parent)
        {
            string pathToHelpFile;
            string topicString;
            
            this.ProcessShowHelpUri(uri, out pathToHelpFile, out topicString);
            if (!string.IsNullOrEmpty(pathToHelpFile))
            {
                // If the path cannot be parsed as a Uri, the existence check is skipped and
                // Help.ShowHelp is still tried below.
                try
                {
                    Uri pathAsUri = new Uri(pathToHelpFile);

                    if (!File.Exists(pathAsUri.LocalPath))
                    {
                        MessageBox.Show(parent, string.Format(CultureInfo.CurrentCulture, Sage.Environment.Verification.Internal.Strings.MessageBox_HelpFileNotFoundFormat, pathAsUri.LocalPath), Sage.Environment.Verification.Internal.Strings.MessageBox_HelpFileNotFoundCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                catch (UriFormatException)
                {
                }

                try
                {
                    // A topic opens that page through HelpNavigator.Topic; otherwise the file
                    // opens at its default page. Any error from Help.ShowHelp is discarded, so a
                    // bad link does nothing visible.
                    if (!string.IsNullOrEmpty(topicString))
                    {
                        Help.ShowHelp(parent, pathToHelpFile, HelpNavigator.Topic, topicString);
                    }
                    else
                    {
                        Help.ShowHelp(parent, pathToHelpFile);
                    }
                }
                catch
                {
                    // swallow all exceptions
                }
            }
        }

        private void ProcessShowHelpUri(Uri uri, out string fullPathToHelpFile, out string topic)
        {
            // Both outputs start empty so that every path through the method assigns them.
            fullPathToHelpFile = string.Empty;
            topic = string.Empty;

            if ((null == uri.ToString()) || (0 == uri.ToString().Length))
            {
                string message = string.Format(Thread.CurrentThread.CurrentCulture, Sage.Environment.Verification.Internal.Strings.EmptyStringErrorFormat, "uri.ToString()", typeof(SystemCheckResult).FullName + ".ProcessShowHelpUri");
                throw new ArgumentException(message, "uri.ToString()");
            }

            Regex regex = new Regex(@"^'?ssv-check://showhelp/(.+)'?$");
            GroupCollection groups = regex.Match(uri.ToString()).Groups;
            if (groups.Count > 1)
            {
                fullPathToHelpFile = groups[1].Value;
                // Splitting on "::" separates the path from the topic, e.g.
                // C:/Help/app.chm::/intro.htm gives the path C:/Help/app.chm and the topic
                // /intro.htm with its leading slash; only the first two parts are used.
                string[] parts = fullPathToHelpFile.Split(new[] { "::" }, StringSplitOptions.RemoveEmptyEntries);
                if ((parts != null) && (parts.Length > 0))
                {
                    fullPathToHelpFile = parts[0];
                    if (parts.Length > 1)
                    {
                        topic = parts[1];
                    }
                }
            }

            // Help.ShowHelp only accepts full paths so we check to see if the first part of the Uri is file:/ and if not we prepend it.
            // We do not use Uri.IsFile because fileName is not guaranteed to be a valid Uri
            if (!fullPathToHelpFile.StartsWith("file:", true, CultureInfo.CurrentCulture))
            {
                fullPathToHelpFile = "file://" + fullPathToHelpFile;
            }
        }
        #endregion
    }
}
