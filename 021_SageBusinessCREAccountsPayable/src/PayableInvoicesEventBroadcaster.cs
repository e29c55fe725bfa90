/*
 * Sends invoice created, changed, deleted and canceled notifications as XML messages over the
 * server message board channel, for callers that use it through COM. Init fills one shared
 * MessageTypeDescriptor with session values and encrypts the password. Only IsServiceHostAvailable
 * assigns the channel, so it must succeed before anything is sent. Each Invoice method writes its
 * fields into that descriptor and sends its XML at once, or after StartTransaction buffers it
 * until CommitTransaction sends or RollbackTransaction drops it. Send failures are caught and kept
 * as an error message and a warning flag. A nested callback reports errors in the host's replies.
 */
using System;
using System.Reflection;
using System.Resources;
using System.Collections.Specialized;

using System.Runtime.InteropServices;
using Sage.Messaging;
using Sage.GoldInterop;
using Sage.Business.CRE;
using Sage.Data.CRE;
using Sage.Xml;
using DalviRia;
using Sage.IO;
using Sage.Data.AOF;

namespace Sage.Business.CRE.AccountsPayable
{
	//4.5 Upgrade Code Cleanup: Class made public to resolve exception during instance creation.

    [ComVisible(true)]
    [ProgId("PayableInvoicesEventBroadcaster")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("0F651D47-351A-4e87-8D50-97BD6EB13DAA")]
    public class PayableInvoicesEventBroadcaster : IPayableInvoicesEventBroadcaster
    {
        private const String PayableInvoiceCreatedMessageID = "PayableInvoiceCreated";
        private const String PayableInvoiceChangedMessageID = "PayableInvoiceChanged";
        private const String PayableInvoiceDeletedMessageID = "PayableInvoiceDeleted";
        private const String PayableInvoiceCanceledMessageID = "PayableInvoiceCanceled";

        private const String ServiceHostError = "If Document Management is installed at your company, changes in Document Management may not have been saved properly.";

        /// <summary>
        /// Set only at the end of a fully successful _Init; while it is true, later Init calls skip
        /// the setup.
        /// </summary>
        private bool _initialized = false;
        /// <summary>
        /// While true, _PostMessage buffers the message XML in _messageCollection instead of
        /// sending it.
        /// </summary>
        private bool _transactionActive = false;

        private MessageTypeDescriptor _mtd;
        private IMessageChannel _messageChannel;

        /// <summary>
        /// Stays null until _Init encrypts a non-empty password; it is passed along with every
        /// post.
        /// </summary>
        private string _pwdEncrpt;
        private StringCollection _messageCollection = new StringCollection();

        /// <summary>
        /// The callback given to every post. It is created once in _Init with the display setting
        /// in effect at that time.
        /// </summary>
        private APPostReturn _messageReturn;

        private string _mutexID = "";
        private string _password = "";

        /// <summary>
        /// Outcome and text of the latest _Init or post; Init and GetErrorMessage report them.
        /// </summary>
        private bool _bOK = false;
        private string _errorMessage = "";

        private bool _displayUI = true;  //Does Service Host need to display UI when errors are encountered?
        private bool _warningEncountered = false;  //Set when posting a message to the Service Host fails

        #region Constructor
        public PayableInvoicesEventBroadcaster() { }
        #endregion

        /// <summary>
        /// This method initializes the necessary objects and interfaces for future calls to frpm/on to be made.
        /// This is also where the Connection Information will be built and linked to the Data import object.
        /// </summary>
        /// <param name="mutexID">Solvinor.exe process ID number</param>
        /// <param name="password">Database password</param>
        /// <param name="bOK">allow object to decide whether or not it was properly initialized</param>
        /// <param name="errorMessage">if bOK is false this will be populated with object specified error message</param>
        public void Init(string mutexID, string password, bool displayUI, out bool bOK, out string errorMessage)
        {
            // The out values are overwritten from _bOK and _errorMessage after _Init. On a repeat
            // call after success, the new mutex ID, password and display flag are stored, but
            // _Init returns early. The descriptor, encrypted password and callback therefore keep
            // the values from the first successful call.
            bOK = true;
            errorMessage = "";
            _mutexID = mutexID;
            _password = password;
            _displayUI = displayUI;

            this._Init();

            bOK = this._bOK;
            errorMessage = this._errorMessage;
        }

        public void IsServiceHostAvailable(out bool bOK, out string errorMessage)
        {
            bOK = false;
            errorMessage = "";

            try
            {
                // The channel is fetched only on the first responsive check, and later checks
                // reuse it. Any exception comes back as text in errorMessage rather than being
                // thrown.
                bOK = SystemMessageBoardFactory.IsServerResponsive;
                if (bOK && this._messageChannel == null)
                {
                    this._messageChannel = SystemMessageBoardFactory.ServerMessageBoardChannel;
                }

                if (!bOK)
                {
                    errorMessage = "Service Host not available.";
                }
            }
            catch (Exception except)
            {
                errorMessage = except.Message;
                bOK = false;
            }
            return;
        }

        public void GetErrorMessage(out string errorMessage)
        {
            errorMessage = this._errorMessage;
        }

        /// <summary>
        /// Needs a successful Init, because _mtd is null until then. The names stay in the shared
        /// descriptor and go out with every later message.
        /// </summary>
        public void SetInvoiceFileNames(string newAPIFilename, string historyAPIFilename)
        {
            _mtd["NewFilename"] = XmlStringEscape.Escape(newAPIFilename);
            _mtd["HistoryFilename"] = XmlStringEscape.Escape(historyAPIFilename);
        }

        /// <summary>
        /// Discards anything still buffered from an earlier transaction that was never committed or
        /// rolled back.
        /// </summary>
        public void StartTransaction()
        {
            _messageCollection.Clear();
            _transactionActive = true;
        }

        public void CommitTransaction()
        {
            // Sends buffered messages in the order they were added. A failed send only records the
            // error and warning, so the loop always finishes and the buffer is cleared.
            foreach (string bob in _messageCollection)
            {
                _MessageChannelPostMessage(bob);
            }

			_messageCollection.Clear();
            _transactionActive = false;
        }

        public void RollbackTransaction()
        {
            _messageCollection.Clear();
            _transactionActive = false;
        }

        public void InvoiceCreated(string eventType, string vendor, string invoiceID, string oldVendor, string oldInvoiceID)
        {
            _PostMessage(PayableInvoiceCreatedMessageID, eventType, vendor, invoiceID, oldVendor, oldInvoiceID);
        }

        public void InvoiceChanged(string eventType, string vendor, string invoiceID, string oldVendor, string oldInvoiceID)
        {
            _PostMessage(PayableInvoiceChangedMessageID, eventType, vendor, invoiceID, oldVendor, oldInvoiceID);
        }

        public void InvoiceDeleted(string eventType, string vendor, string invoiceID)
        {
            _PostMessage(PayableInvoiceDeletedMessageID, eventType, vendor, invoiceID);
        }

        public void InvoiceCanceled(string eventType)
        {
            _PostMessage(PayableInvoiceCanceledMessageID, eventType);
        }

        /// <summary>
        /// The flag is sticky: once a send fails it stays true until ClearWarning, even if later
        /// sends succeed.
        /// </summary>
        public void WarningEncountered(out bool warning)
        {
            warning = _warningEncountered;
        }

        public void ClearWarning()
        {
            _warningEncountered = false;
        }

        #region Private Methods

        #region Initialization private methods

        private void _Init()
        {
            // The previous outcome is cleared before the guard, so a call after a successful setup
            // reports no error. Every step below returns early on failure and leaves _initialized
            // false, so the next Init starts again from the first step.
            _bOK = true;
            _errorMessage = "";

            if (_initialized)
                return;

            // Create the MessageTypeDescriptor, needed for Deployment Standard transactions
            try
            {
                _mtd = new MessageTypeDescriptor();
                // Replacing the buffer here drops anything queued before initialization.
                _messageCollection = new StringCollection();
                _mtd["MutexID"] = XmlStringEscape.Escape(_mutexID);
                _mtd["Operator"] = XmlStringEscape.Escape(System.Environment.UserName);
            }
            catch (Exception e)
            {
                _errorMessage = "MessageBoard error: " + e.Message;
                _bOK = false;
                return;
            }

            //  Set up ConnectionInfo
            AccountingConnectionInfo accountingInfo = null;
            try
            {
                // A null result is reported as its own error. The database path is stored in UNC
                // form and escaped like every other descriptor value.
                accountingInfo = (AccountingConnectionInfo)CurrentConnectionInfo.GetAccountingInfo();
                if (accountingInfo == null)
                {
                    _errorMessage = "Connection info not set!";
                    _bOK = false;
                    return;
                }
                this._mtd["DataConnectionURL"] = XmlStringEscape.Escape(PathUtils.UNCPathFromMappedFolder(accountingInfo.Database));
                this._mtd["UserID"] = XmlStringEscape.Escape(accountingInfo.UserId);
            }
            catch (Exception e)
            {
                _errorMessage = "GetAccountingInfo error: " + e.Message;
                _bOK = false;
                return;
            }

            // Pass password on with ConnectionInfo
            try
            {
                // The password is set on this connection info before it is stored back and before
                // the DataAccessor below is built from it.
                accountingInfo.Password = _password;
                CurrentConnectionInfo.SetAccountingInfo(accountingInfo);
            }
            catch (Exception e)
            {
                 _errorMessage = "SetAccountingInfo error: " + e.Message;
                _bOK = false;
                return;
            }

            //  Set up the DataFolderID by making sure this linking key has been generated
            try
            {
                CompanyInfoServices companyInfoServices = new CompanyInfoServices();
                ICompanyInfo companyInfo = companyInfoServices.GetCompanyInfo();
                this._mtd["DataFolderID"] = XmlStringEscape.Escape(companyInfo.DataFolderID);

                DataAccessor da = new DataAccessor(accountingInfo);
                da.FreeConnection();
            }
            catch (Exception e)
            {
                _errorMessage = "CompanyInfoServices error: " + e.Message;
                _bOK = false;
                return;
            }

            // Password is encrypted with the calling assembly's public key token
            try
            {
                // An empty password skips encryption and leaves _pwdEncrpt unset for later posts.
                if (_password != "")
                {
                    byte[] key = System.Reflection.Assembly.GetCallingAssembly().GetName().GetPublicKeyToken();
                    _pwdEncrpt = Cryptography.EncryptString(_password,
                                        CryptoAlgorithm.DES,
                                        key,
                                        EncryptionIV);

                }
            }
            catch (Exception e)
            {
                _errorMessage = "Crypto error: " + e.Message;
                _bOK = false;
                return;
            }


            // The callback takes _displayUI as set by the first Init call that gets this far.
            _messageReturn = new APPostReturn(this._displayUI);

            _initialized = true;
            _bOK = true;
        }

        /// <summary>
        /// Builds a fresh 8-byte array on each read, matching the 8-byte block size of DES.
        /// </summary>
        static private byte[] EncryptionIV
        {
            get
            {
                return new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
            }
        }
        #endregion

        #region PostMessage private methods

        /// <summary>
        /// The shorter overloads pass empty strings because _mtd is reused. Every post must
        /// overwrite all five fields, or values from the previous message would travel with this
        /// one.
        /// </summary>
        private void _PostMessage(string messageID, string eventType)
        {
            _PostMessage(messageID, eventType, "", "", "", "");
        }

        private void _PostMessage(string messageID, string eventType, string vendor, string invoiceID)
        {
            _PostMessage(messageID, eventType, vendor, invoiceID, "", "");
        }

        private void _PostMessage(string messageID, string eventType, string vendor, string invoiceID, string oldVendor, string oldInvoiceID)
        {
            // Each value is escaped before it is set. Because the descriptor is overwritten in
            // place, the XML is captured as a string here, which keeps buffered messages
            // independent of later posts.
            _mtd.MessageId = messageID;
            _mtd["EventType"] = XmlStringEscape.Escape(eventType);
            _mtd["Vendor"] = XmlStringEscape.Escape(vendor);
            _mtd["Invoice"] = XmlStringEscape.Escape(invoiceID);
            _mtd["OldVendor"] = XmlStringEscape.Escape(oldVendor);
            _mtd["OldInvoice"] = XmlStringEscape.Escape(oldInvoiceID);

            if (_transactionActive)
                _messageCollection.Add(this._mtd.Xml);

            else
                _MessageChannelPostMessage(this._mtd.Xml);
        }

        private void _MessageChannelPostMessage(string messageToPost)
        {
            // _bOK is cleared first and set only after PostMessage returns, so after a send it
            // reflects just that send. Every exception is caught and turned into the error text
            // and the warning flag, including a null channel when IsServiceHostAvailable never
            // succeeded.
            _bOK = false;
            _errorMessage = "";
            try
            {
                _messageChannel.PostMessage(messageToPost, _pwdEncrpt, _messageReturn);
                _bOK = true;
            }
            catch (Exception e)
            {
                _errorMessage = e.Message;
				_warningEncountered = true;
            }
        }
        #endregion

        #endregion

        #region Callback classes

        /// <summary>
        /// Receives the host's reply to a posted message. It derives from MarshalByRefObject, so it
        /// is passed across the remoting boundary by reference.
        /// </summary>
        private class APPostReturn : MarshalByRefObject, IPostMessageReturn
        {

            #region Constructors
            /// <summary>
            /// Controls whether host errors are shown in a message box; they are logged either way.
            /// </summary>
            private bool _giveUI = true;
            public APPostReturn() { }   //Required Method
            public APPostReturn(bool giveUI)
            {
                _giveUI = giveUI;
            }
            #endregion

            public void SetGiveUI(bool giveUI)
            {
                _giveUI = giveUI;
            }

            public string MessageResponse
            {
                set
                {
                    // Parses the reply, and does nothing when there are no errors. Errors are
                    // shown and logged only when at least one has a TargetId with the host prefix
                    // checked below. The formatted text then includes every error, not only the
                    // matching ones.
                    MessageResponseCollection responseCollection = new MessageResponseCollection(value);
                    if (responseCollection.ErrorCount <= 0) return; //no errors, get out.

                    System.Collections.IEnumerator errorEnumerator = responseCollection.Errors.GetEnumerator();
                    bool dmErrorExists = false; //If any error from Document Management then UI to be shown.
                    while (errorEnumerator.MoveNext())
                    {
                        IErrorResponse error = (IErrorResponse)errorEnumerator.Current;
                        string dispositionId = error.TargetId;
                        if (dispositionId.StartsWith("Sage.ServiceHost")) //to check if error is coming from document management
                        {
                            dmErrorExists = true; //Now UI should be displayed
                        }
                    }

                    if (dmErrorExists)
                    {
                        string strMessage = "";
                        strMessage = strMessage + responseCollection.Errors.FormattedErrorString;

                        if (_giveUI)
                            System.Windows.Forms.MessageBox.Show(strMessage + "\r\r" + ServiceHostError);  //Service Host error occured

                        // Written to the log whether or not the message box was shown.
                        tsxCore.WriteToSolvinorLog("AP task", strMessage + ServiceHostError);
                    }
                }
            }

            /// <summary>
            /// This object does not need to be used for more than a single message, 
            /// then the calling user has it immediately removed from use.
            /// </summary>
            /// <returns></returns>
            public override object InitializeLifetimeService()
            {
                // Returning null gives the object an infinite lease, so remoting does not
                // disconnect this callback when a lease runs out.
                return null;
            }
        }

        #endregion
    }
}
