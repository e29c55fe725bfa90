using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;
using Sage.Environment.Verification.Internal;
using Sage.Environment.Verification.ObjectModel;

namespace Sage.Environment.Verification
{
    /// <summary>Concrete implementation of the result of executing an system check.</summary>
    [Serializable]
    public sealed class SystemCheckResult : ISystemCheckResult
    {
        public static SystemCheckResult CreatePassResult(ISystemCheck systemCheck, string resultSummaryDescription)
        {
            return CreatePassResult(
                systemCheck,
                resultSummaryDescription,
                null);
        }

        public static SystemCheckResult CreatePassResult(ISystemCheck systemCheck, string resultSummaryDescription, ReadOnlyCollection<IDetailsItem> detailItems)
        {
            if (detailItems == null &&
                systemCheck is IDetailsProvider)
            {
                detailItems = ((IDetailsProvider)systemCheck).DetailItems;
            }

            return new SystemCheckResult(systemCheck.Id, systemCheck.Title, SystemCheckResultCode.Pass, resultSummaryDescription, detailItems);
        }   // CreatePassResult factory method.

        public static SystemCheckResult CreateFailResult(ISystemCheck systemCheck, string resultSummaryDescription)
        {
            return CreateFailResult(
                systemCheck,
                resultSummaryDescription,
                new List<IDetailsItem>().AsReadOnly(),
                null);
        }   // CreateFailResult factory method.

        public static SystemCheckResult CreateFailResult(ISystemCheck systemCheck, string resultSummaryDescription, ISystemCheckFailureInfo failureInfo)
        {
            return CreateFailResult(
                systemCheck,
                resultSummaryDescription,
                new List<IDetailsItem>().AsReadOnly(),
                failureInfo);
        }   // CreateFailResult factory method.

        public static SystemCheckResult CreateFailResult(ISystemCheck systemCheck, string resultSummaryDescription, ReadOnlyCollection<IDetailsItem> detailItems)
        {
            return CreateFailResult(
                systemCheck,
                resultSummaryDescription,
                detailItems,
                null);
        }   // CreateFailResult factory method.

        /// <summary>Factory Method used to facilitate creation of a <see cref="Sage.Environment.Verification.SystemCheckResult"/>
        /// instance where the details are just a collection of <see cref="string"/>, not a collection of <see cref="Sage.Environment.Verification.ObjectModel.IDetailsItem"/>.
        /// </summary>
        /// <param name="systemCheck">The <see cref="Sage.Environment.Verification.ObjectModel.ISystemCheck"/> implementation that created the result.</param>
        /// <param name="resultSummaryDescription">The summary description that will appear in the results window.</param>
        /// <param name="simpleStringDetailItems">Collection of simple string collections that provides details about the result of the system check.</param>
        /// <returns>Instance of <see cref="Sage.Environment.Verification.SystemCheckResult"/>.</returns>
        public static SystemCheckResult CreateFailResult(ISystemCheck systemCheck, string resultSummaryDescription, ReadOnlyCollection<string> simpleStringDetailItems)
        {
            List<IDetailsItem> tempList = new List<IDetailsItem>();

            foreach (string detailItemText in simpleStringDetailItems)
            {
                tempList.Add(new DetailsItem(detailItemText));
            }

            return CreateFailResult(
                systemCheck,
                resultSummaryDescription,
                tempList.AsReadOnly(),
                null);
        }   // OverloadCreateFailResult factory method.

        public static SystemCheckResult CreateFailResult(ISystemCheck systemCheck, string resultSummaryDescription, ReadOnlyCollection<IDetailsItem> detailItems, ISystemCheckFailureInfo failureInfo)
        {
            if (detailItems == null || detailItems.Count == 0)
            {
                if (systemCheck is IDetailsProvider)
                {
                    detailItems = ((IDetailsProvider)systemCheck).DetailItems;
                }
            }

            return new SystemCheckResult(systemCheck.Id, systemCheck.Title, SystemCheckResultCode.Fail, resultSummaryDescription, detailItems, failureInfo);
        }   // CreateFailResult factory method.

        /// <summary>Factory Method used to facilitate creation of a <see cref="Sage.Environment.Verification.SystemCheckResult"/>
        /// instance where the details are just a collection of <see cref="string"/>, not a collection of <see cref="Sage.Environment.Verification.ObjectModel.IDetailsItem"/>.
        /// </summary>
        /// <param name="systemCheck">The <see cref="Sage.Environment.Verification.ObjectModel.ISystemCheck"/> implementation that created the result.</param>
        /// <param name="resultSummaryDescription">The summary description that will appear in the results window.</param>
        /// <param name="simpleStringDetailItems">Collection of simple string collections that provides details about the result of the system check.</param>
        /// <param name="failureInfo">Context-specific information about the result (may be a <c>null</c> reference).</param>
        /// <returns>Instance of <see cref="Sage.Environment.Verification.SystemCheckResult"/>.</returns>
        public static SystemCheckResult CreateFailResult(ISystemCheck systemCheck, string resultSummaryDescription, ReadOnlyCollection<string> simpleStringDetailItems, ISystemCheckFailureInfo failureInfo)
        {
            List<IDetailsItem> tempList = new List<IDetailsItem>();

            foreach (string detailItemText in simpleStringDetailItems)
            {
                tempList.Add(new DetailsItem(detailItemText));
            }

            return CreateFailResult(
                systemCheck,
                resultSummaryDescription,
                tempList.AsReadOnly(),
                failureInfo);
        }   // OverloadCreateFailResult factory method.

        public static SystemCheckResult CreateSoftErrorResult(ISystemCheck systemCheck, string resultSummaryDescription)
        {
            return CreateSoftErrorResult(
                systemCheck,
                resultSummaryDescription,
                (ISystemCheckFailureInfo)null);
        }   // CreateSoftErrorResult factory method.

        public static SystemCheckResult CreateSoftErrorResult(ISystemCheck systemCheck, string resultSummaryDescription, ISystemCheckFailureInfo failureInfo)
        {
            return CreateSoftErrorResult(
                systemCheck,
                resultSummaryDescription,
                failureInfo,
                new List<IDetailsItem>().AsReadOnly());
        }   // CreateSoftErrorResult factory method.

        public static SystemCheckResult CreateSoftErrorResult(ISystemCheck systemCheck, string resultSummaryDescription, ReadOnlyCollection<IDetailsItem> detailItems)
        {
            if (detailItems == null || detailItems.Count == 0)
            {
                if (systemCheck is IDetailsProvider)
                {
                    detailItems = ((IDetailsProvider)systemCheck).DetailItems;
                }
            }

            return new SystemCheckResult(systemCheck.Id, systemCheck.Title, SystemCheckResultCode.SoftError, resultSummaryDescription, detailItems, null);
        }   // CreateSoftErrorResult factory method.

        /// <summary>Factory Method used to facilitate creation of a <see cref="Sage.Environment.Verification.SystemCheckResult"/>
        /// instance where the details are just a collection of <see cref="string"/>, not a collection of <see cref="Sage.Environment.Verification.ObjectModel.IDetailsItem"/>.
        /// </summary>
        /// <param name="systemCheck">The <see cref="Sage.Environment.Verification.ObjectModel.ISystemCheck"/> implementation that created the result.</param>
        /// <param name="resultSummaryDescription">The summary description that will appear in the results window.</param>
        /// <param name="simpleStringDetailItems">Collection of simple string collections that provides details about the result of the system check.</param>
        /// <returns>Instance of <see cref="Sage.Environment.Verification.SystemCheckResult"/>.</returns>
        public static SystemCheckResult CreateSoftErrorResult(ISystemCheck systemCheck, string resultSummaryDescription, ReadOnlyCollection<string> simpleStringDetailItems)
        {
            List<IDetailsItem> tempList = new List<IDetailsItem>();

            foreach (string detailItemText in simpleStringDetailItems)
            {
                tempList.Add(new DetailsItem(detailItemText));
            }

            return CreateSoftErrorResult(
                        systemCheck,
                        resultSummaryDescription,
                        tempList.AsReadOnly());
        }   // OverloadCreateSoftErrorResult factory method.

        public static SystemCheckResult CreateSoftErrorResult(ISystemCheck systemCheck, string resultSummaryDescription, ISystemCheckFailureInfo failureInfo, ReadOnlyCollection<IDetailsItem> detailItems)
        {
            if (detailItems == null || detailItems.Count == 0)
            {
                if (systemCheck is IDetailsProvider)
                {
                    detailItems = ((IDetailsProvider)systemCheck).DetailItems;
                }
            }

            return new SystemCheckResult(systemCheck.Id, systemCheck.Title, SystemCheckResultCode.SoftError, resultSummaryDescription, detailItems, failureInfo);
        }   // CreateSoftErrorResult factory method.

        /// <summary>Constructor for an immutable system check result instance.</summary>
        /// <param name="systemCheckId">The unique identifier for the system check that created this result.</param>
        /// <param name="systemCheckTitle">The display title of the system check that created this result.</param>
        /// <param name="resultCode">One of the <see cref="Sage.Environment.Verification.SystemCheckResultCode"/> values.</param>
        /// <param name="resultSummaryDescription">The summary description that will appear in the results window.</param>
        /// <param name="detailItems">Collection of IDetailsItems that provides details about the result of the system check.</param>
        /// <exception cref="System.ArgumentException">An argument failed validation checks.</exception>
        public SystemCheckResult(string systemCheckId, string systemCheckTitle, SystemCheckResultCode resultCode, string resultSummaryDescription, ReadOnlyCollection<IDetailsItem> detailItems)
            : this(systemCheckId,
                    systemCheckTitle,
                    resultCode,
                    resultSummaryDescription,
                    detailItems,
                    null) { }

        /// <summary>Constructor for an immutable system check result instance.</summary>
        /// <param name="systemCheckId">The unique identifier for the system check that created this result.</param>
        /// <param name="systemCheckTitle">The display title of the system check that created this result.</param>
        /// <param name="resultCode">One of the <see cref="Sage.Environment.Verification.SystemCheckResultCode"/> values.</param>
        /// <param name="resultSummaryDescription">The summary description that will appear in the results window.</param>
        /// <param name="detailItems">Collection of IDetailsItems that provides details about the result of the system check.</param>
        /// <param name="failureInfo">Context-specific information about the result (may be a <c>null</c> reference).</param>
        /// <exception cref="System.ArgumentException">An argument failed validation checks.</exception>
        /// <remarks>
        /// It is the intent of the authors to eventually visit the design and implementation of this method/class.
        /// Currently, there are two overloads that exist primarly to mitigate breaking changes due to method signature changes.
        /// We should have gone with a member read/write model instead of readonly params passed to immutable constructor so
        /// we could have (easily/cleanly/backward compatibly) allowed passing additional params.
        /// </remarks>
        public SystemCheckResult(string systemCheckId, string systemCheckTitle, SystemCheckResultCode resultCode, string resultSummaryDescription, ReadOnlyCollection<IDetailsItem> detailItems, ISystemCheckFailureInfo failureInfo)
        {
            //  ADD authored CWE-20
            if (string.IsNullOrEmpty(systemCheckId))
            {
                string message = string.Format(
                                    Thread.CurrentThread.CurrentCulture,
                                    Strings.EmptyStringErrorFormat,
                                    "systemCheckId",
                                    typeof(SystemCheckResult).FullName + "..ctor");
                throw new ArgumentException(message, "systemCheckId");
            }

            //  ADD authored CWE-20
            if (string.IsNullOrEmpty(systemCheckTitle))
            {
                string message = string.Format(
                                    Thread.CurrentThread.CurrentCulture,
                                    Strings.EmptyStringErrorFormat,
                                    "systemCheckTitle",
                                    typeof(SystemCheckResult).FullName + "..ctor");
                throw new ArgumentException(message, "systemCheckTitle");
            }

            //  ADD authored CWE-20
            if (string.IsNullOrEmpty(resultSummaryDescription))
            {
                string message = string.Format(
                                    Thread.CurrentThread.CurrentCulture,
                                    Strings.EmptyStringErrorFormat,
                                    "resultSummaryDescription",
                                    typeof(SystemCheckResult).FullName + "..ctor");
                throw new ArgumentException(message, "resultSummaryDescription");
            }

            _systemCheckId = systemCheckId;
            _systemCheckTitle = systemCheckTitle;
            _resultCode = resultCode;
            _resultSummaryDescription = resultSummaryDescription;
            _detailItems = detailItems;
            _failureInfo = failureInfo;

            Validate(resultSummaryDescription, "resultSummaryDescription");

            if (_failureInfo != null &&
                !string.IsNullOrEmpty(_failureInfo.HowToFixProblem))
            {
                Validate(_failureInfo.HowToFixProblem, "failureInfo.HowToFixProblem");
            }

            StringBuilder detailsItemAsXmlText = new StringBuilder();
            XmlTextWriter xmlW = new XmlTextWriter(new StringWriter(detailsItemAsXmlText, Thread.CurrentThread.CurrentUICulture));
            xmlW.Formatting = Formatting.None;   // ACMAND-753 : Extra line endings show up in output

            if (_detailItems != null)
            {
                foreach (IDetailsItem detailsItem in _detailItems)
                {
                    detailsItem.RenderAsXml(xmlW);
                }
            }

            xmlW.Flush();
            xmlW.Close();

            Validate(detailsItemAsXmlText.ToString(), "detailItems");
        }   // SystemCheckResult constructor.

        public string SystemCheckId
        {
            get { return _systemCheckId; }
        }

        public string SystemCheckTitle
        {
            get { return _systemCheckTitle; }
        }

        public SystemCheckResultCode ResultCode
        {
            get { return _resultCode; }
        }

        public string ResultSummaryDescription
        {
            get { return _resultSummaryDescription; }
        }

        public ReadOnlyCollection<IDetailsItem> DetailItems
        {
            get { return _detailItems; }
        }

        public ISystemCheckFailureInfo FailureInfo
        {
            get { return _failureInfo; }
        }

        private void Validate(string text, string argumentName)
        {
            text = XmlUtils.UnescapeXmlSpecialCharcters(text);

            MatchCollection matches = Regex.Matches(text, @"<a[^>]+href\s*=\s*[^>]*\s*>[^<]*</a\s*>", RegexOptions.IgnoreCase);
            foreach (Match match in matches)
            {
                bool successful = false;

                // Are the links in the format <a href='ssv-check://chrome_content.html'>here</a> ?
                if (!successful)
                {
                    successful = Regex.IsMatch(match.Value, @"<a[^>]+href\s*=\s*'ssv-check://[^>]*\s*>[^<]*</a\s*>", RegexOptions.IgnoreCase);
                }

                // Are the links in the format <a target='_blank' href="http://www.google.com">link</a> ?
                if (!successful)
                {
                    successful = Regex.IsMatch(match.Value, @"<a[^>]+target='_blank'[^>]+href\s*=\s*[^>]*\s*>", RegexOptions.IgnoreCase);
                }

                if (successful == false)
                {
                    string message = string.Format(
                                        Thread.CurrentThread.CurrentCulture,
                                        Strings.InvalidAnchorTagErrorFormat,
                                        argumentName,
                                        typeof(SystemCheckResult).FullName + ".Validate",
                                        match.Value);
                    throw new ArgumentException(message, argumentName);
                }
            }
        }
        
        private readonly string _systemCheckId;
        private readonly string _systemCheckTitle;
        private readonly SystemCheckResultCode _resultCode;
        private readonly string _resultSummaryDescription;
        private readonly ReadOnlyCollection<IDetailsItem> _detailItems;
        private readonly ISystemCheckFailureInfo _failureInfo;
    }
}
