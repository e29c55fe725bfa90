// Stand-in for the interop assembly of the native desktop's job cost business layer
// (Interop.JCCOMBusinessLayer): the object that posts a JC batch of the company's JCT files, as 026's
// posting service and batch-posting agent call it. The declarations only: the posting work itself is not
// written yet, so each member throws NotImplementedException. The object is made through the object
// factory (Interop.tsObjectFactory), which refuses it until its library key is accepted.
using System;

namespace Interop.JCCOMBusinessLayer
{
    public interface IJCPostFromDesktop
    {
        /// <summary>True when the last post ran.</summary>
        bool PostSucceeded { get; }

        /// <summary>True when the last post posted the whole batch.</summary>
        bool BatchFullyPosted { get; }

        /// <summary>Posts a batch of an application from a batch source of the current and new JCT files.</summary>
        void Post(string application, string batch, short batchSource, string currentJCTFileName, string newJCTFileName);

        /// <summary>Posts as <see cref="Post"/>, printing the post journal when asked.</summary>
        void Post2(string application, string batch, short batchSource, string currentJCTFileName, string newJCTFileName, bool printJournal);

        /// <summary>The error text of the last post that did not run.</summary>
        string GetLastError();

        /// <summary>The path of the last post's journal.</summary>
        string GetJCPostJournalPath();
    }

    public class JCPostFromDesktopClass : IJCPostFromDesktop
    {
        public bool PostSucceeded
        {
            get { throw new NotImplementedException(); }
        }

        public bool BatchFullyPosted
        {
            get { throw new NotImplementedException(); }
        }

        public void Post(string application, string batch, short batchSource, string currentJCTFileName, string newJCTFileName)
        {
            throw new NotImplementedException();
        }

        public void Post2(string application, string batch, short batchSource, string currentJCTFileName, string newJCTFileName, bool printJournal)
        {
            throw new NotImplementedException();
        }

        public string GetLastError()
        {
            throw new NotImplementedException();
        }

        public string GetJCPostJournalPath()
        {
            throw new NotImplementedException();
        }
    }
}
