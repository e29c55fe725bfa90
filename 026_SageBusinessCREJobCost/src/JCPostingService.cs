/*
 * Wraps a COM posting object for job cost batches and runs every call into it under a named
 * semaphore with a count of one, so only one constructor, post or dispose runs at a time, even
 * across processes. The constructor stores the two JCT file names, then, holding the semaphore,
 * registers the library key and creates the COM object through TSComFactoryHelper. Both public
 * post methods take the semaphore and call one shared routine, which runs Post2, reads the result
 * flags and error text, updates PostSucceeded and returns the journal path. Dispose releases the
 * COM object and then the factory, again under the semaphore.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Threading;
using Sage.CRE300.Accounting;
using Sage.CRE300.AccountingCore.Interfaces.ServiceInterfaces;

namespace Sage.Business.CRE.JobCost
{
    public class JCPostingService : IJCPostingService, IDisposable
    {
        #region Fields

        /// <summary>
        /// Passed with the library name to SetLibraryKey in the constructor, before the COM object
        /// is created.
        /// </summary>
        private const string JCCOM_BUS_LAYER_LIB_KEY = "9DB2865B-B312-447d-BF39-497EB3389EDA";
        /// <summary>
        /// Assigned only in the constructor and disposed in Dispose(true) after the COM object it
        /// created has been released.
        /// </summary>
        private readonly TSComFactoryHelper _comFactory = null;
        /// <summary>
        /// Stays null if the factory returns no object, and is set back to null after release, so
        /// posting works only between a successful constructor and Dispose.
        /// </summary>
        private Interop.JCCOMBusinessLayer.IJCPostFromDesktop postFromDesktop = null;
        /// <summary>
        /// Initial and maximum count are both one, and because the semaphore is named the operating
        /// system shares it with every process that opens "JC Post". Each WaitOne in this class is
        /// paired with a Release in a finally block, so an exception never leaves it held.
        /// </summary>
        private Semaphore sem = new Semaphore(1, 1, "JC Post");
        /// <summary>
        /// Lets repeated Dispose calls skip releasing the COM object a second time.
        /// </summary>
        private bool _bDisposed;

        #endregion

        #region Properties

        /// <summary>
        /// Passed to Post2 as the current JCT file name on every post; the public setter lets a
        /// caller change it between posts.
        /// </summary>
        public string CurrentJCTFileName { get; set; } = "";

        /// <summary>
        /// Passed to Post2 as the new JCT file name on every post.
        /// </summary>
        public string NewJCTFileName { get; set; } = "";

        //this should be an "out" coming from the post call. 
        public bool PostSucceeded { get; private set; } = true;

        #endregion

        #region Constructors
        /// <summary>
        /// JCPostingService constructor.
        /// </summary>
        /// <param name="newFileName"></param>
        /// <param name="currentFileName"></param>
        public JCPostingService(string newFileName, string currentFileName)
        {
            //create a semaphore to prevent any other thread from coming 
            //in and creating a COM component that could send both processes into JCCOMBusinessLayer
            //at the same time. 
            sem.WaitOne();

            NewJCTFileName = newFileName;
            CurrentJCTFileName = currentFileName;
            try
            {
                _comFactory = new TSComFactoryHelper();
                if (_comFactory != null)
                {
                    // The key is registered on the factory before the object is created, under the
                    // library name "JCCOMBusinessLayer".
                    _comFactory.SetLibraryKey("JCCOMBusinessLayer", JCCOM_BUS_LAYER_LIB_KEY);
                    //create the actual obj we need to post...
                    Type classType = (typeof(Interop.JCCOMBusinessLayer.JCPostFromDesktopClass));
                    // The GUIDs of the interop class and interface types name the COM class to
                    // create and the interface to return. The explicit cast throws
                    // InvalidCastException if a non-null object lacks that interface, and the
                    // finally still releases the semaphore.
                    Type interfaceType = (typeof(Interop.JCCOMBusinessLayer.IJCPostFromDesktop));
                    postFromDesktop = (Interop.JCCOMBusinessLayer.IJCPostFromDesktop)_comFactory.CreateComObject(classType.GUID, interfaceType.GUID);
                }
            }
            finally
            {
                //release the semaphore
                sem.Release();
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Explicitly release the open COM object.
        /// </summary>
        public void Dispose()
        {
            // Dispose(true) releases the COM object; SuppressFinalize stops the finalizer from
            // calling Dispose(false) later.
            if (_bDisposed) return;
            Dispose(true);
            GC.SuppressFinalize(this);
            sem.Close();
        }

        /// <summary>
        /// Posts one batch to standard companies to support scripting.
        /// </summary>
        /// <param name="strApplication">The application we are posting.</param>
        /// <param name="strBatchID">Batch number to post</param>
        /// <param name="batchSource">Batch source where the batch lives</param>
        /// <param name="outErrorText">gets the error text if we did not post.</param>
        public void PostOneJCBatch(string strApplication, string strBatchID, short batchSource, out string outErrorText)
        {
            outErrorText = "";
            // Blocks until no other instance in this or another process holds the semaphore.
            sem.WaitOne();
            try
            {
                // Passes false so no journal is printed, and discards the journal path that is
                // returned.
                _PostOneJCBatch(strApplication, strBatchID, batchSource, out outErrorText, false);
            }
            finally
            {
                sem.Release();
            }
           
        }

        /// <summary>
        ///Posts one batch to standard companies to support Jobsite/CAS.
        /// Will also return out the journal path.
        /// </summary>
        /// <param name="strApplication">The application we are posting.</param>
        /// <param name="strBatchID">Batch number to post</param>
        /// <param name="batchSource">Batch source where the batch lives</param>
        /// <param name="outErrorText">gets the error text if we did not post.</param>
        /// <param name="outJrnlPath">The path our post journal lives at.</param>
        public void PostOneJCBatchWithJournal(string strApplication, string strBatchID, short batchSource, out string outErrorText, out string outJrnlPath)
        {
            outErrorText = "";
            sem.WaitOne();
            try
            {
                // Passes true so Post2 prints the journal; the returned path is read after every
                // post, whether or not it succeeded.
                outJrnlPath = _PostOneJCBatch(strApplication, strBatchID, batchSource, out outErrorText, true);
            }
            finally
            {
                sem.Release();
            }
            
        }

        /// <summary>
        /// PRIVATE: Posts one batch to standard companies.
        /// </summary>        
        /// <param name="strApplication">Application we are posting.</param>
        /// <param name="strBatchID">Batch number to post</param>
        /// <param name="batchSource">Batch source where the batch lives</param>
        /// <param name="outErrorText">Gets error text if the post does not succeed.</param>
        /// <param name="sbPrintJrnl">Indicates if the post should print the journal.</param>               
        private string _PostOneJCBatch(string strApplication, string strBatchID, short batchSource, out string outErrorText, bool sbPrintJrnl)
        {
            outErrorText = "";
            string outJrnlPath = "";

            // Any COM exception propagates to the caller, and the public method's finally releases
            // the semaphore.
            postFromDesktop.Post2(strApplication, strBatchID, batchSource, CurrentJCTFileName, NewJCTFileName, sbPrintJrnl);

            //gather information about the post.
            //if we did not succeed grab the error text.
            bool bPostSucceeded = postFromDesktop.PostSucceeded;
            // There are two failure levels. A failed post returns the COM object's last error
            // text. A post that ran but left part of the batch unposted returns a fixed message.
            // Both set PostSucceeded to false, and a successful post never sets it back, so once
            // false it stays false for this instance.
            if (!bPostSucceeded)
            {

                outErrorText = postFromDesktop.GetLastError();
                this.PostSucceeded = false;
            }
            else //ok we posted so check to see if we were able to fully post the batch.
            {
                bool bBatchFullyPosted = postFromDesktop.BatchFullyPosted;
                if (!bBatchFullyPosted)
                {
                    CustomDescriptionsRepository cdr = new CustomDescriptionsRepository();
                    // The message names the batch, so batch 12 gives "Part or all of batch 12 did
                    // not post...", and the text goes through ReplaceCustomDescriptions before it
                    // is returned.
                    outErrorText = cdr.ReplaceCustomDescriptions("Part or all of batch " + strBatchID + " did not post. Check the JC Post journal for details, resolve the issues, and then select Tasks > Post Entries in JC to finish posting this batch.");
                    this.PostSucceeded = false;
                }
            }
            // Read on every path, so the caller gets a journal path even when the post failed.
            outJrnlPath = postFromDesktop.GetJCPostJournalPath();
            return outJrnlPath;
        }

        /// <summary>
        /// Private Dispose method. Snaps the underlying COM object over to 
        /// JCCOM and releases control.
        /// </summary>
        /// <param name="disposing">Boolean indicating we are allowed to release or have already released 
        /// managed resources if needed.</param>
        [SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly", Justification = "The SuppressFinalize call is in EP33x scripting")]
        [SuppressMessage("Microsoft.Reliability", "CA2004:RemoveCallsToGCKeepAlive", Justification = "This requirement comes from the VSA / Scripting environment")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "If we fail we need to get out no matter what.")]
        private void Dispose(bool disposing)
        {
            
            // Takes the same semaphore so the COM object cannot be released while a post on this
            // instance is inside it.
            sem.WaitOne();
            try
            {
                // Check to see if Dispose has already been called.
                if (!this._bDisposed)
                {
                    // If disposing equals true, dispose all managed
                    // and unmanaged resources.
                    if (disposing)
                    {
                        //clean up managed resources
                        if (postFromDesktop != null)
                        {
                            // Releases the runtime callable wrapper's reference. Nulling the field
                            // keeps a second Dispose from releasing it again.
                            Marshal.ReleaseComObject(postFromDesktop);
                            postFromDesktop = null;
                        }
                        // The factory is disposed only after the object it created has been
                        // released.
                        _comFactory.Dispose();
                    }
                }
                // Set on every path, including the finalizer's call with false.
                _bDisposed = true;
            }
            finally
            {
               sem.Release();
            }
        }

        /// <summary>
        /// Finalizer
        /// </summary>
        ~JCPostingService()
        {
            // Do not re-create Dispose clean-up code here.
            // Calling Dispose(false) is optimal in terms of
            // readability and maintainability.
            Dispose(false);
        }
        #endregion
    }
}
