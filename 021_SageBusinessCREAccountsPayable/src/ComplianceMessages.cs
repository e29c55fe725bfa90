/*
 * Collects compliance messages, each a type and a text, that business rules raise, together with a
 * vendor, commitment and job context. A context field becomes a marked value once a different
 * non-empty value is seen. Rules append messages one at a time, or copy them from another
 * IComplianceMessages through its count and indexed getters. The caller can then drop repeated
 * texts and read the list back by index. Context, key placement and the list are separate state on
 * one instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sage.Data.AOF;
using System.Runtime.InteropServices;

namespace Sage.Business.CRE.AccountsPayable
{
    [ComVisible(true)]
    [ProgId("ComplianceMessages")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("59F18C3E-51CD-462C-9F67-1B65374D74CA")]
    public class ComplianceMessages : IComplianceMessages
    {
        #region Message List Variables and Methods 
        /// <summary>
        /// Kept in insertion order; RemoveDuplicates swaps in a new list rather than editing this
        /// one in place.
        /// </summary>
        List<ComplianceMessage> _messageList = new List<ComplianceMessage>();

        private string _vendor = "";
        private string _commitment = "";
        private string _job = "";

        //shows that job variable is used for multiple commitments, now these are multiple commitments with 
        //same vendor for same job since we grouped them 
        string MULTIPLE = "<<Multiple>>";

        // Only tells whether the key data comes first in the message
        private bool _keyIsFirstInMessage = false;

        //will differentiate messages of different rule context, like messages coming rule for vendor, job, commitment and to be shown in diffrenet styles
        public void SetMessageContext(string vendor, string commitment, string job)
        {
            // All three fields follow the same rule. A null or empty argument never changes the
            // stored value, and the first non-empty value is stored as is. A later different value
            // prefixes the stored one with MULTIPLE. Example: vendor "V1" then "V2" gives
            // "<<Multiple>>V1"; a later "V3", or even "V1", leaves it unchanged, because the
            // marked string no longer equals any plain value.
            if (!String.IsNullOrEmpty(this._vendor) && !String.IsNullOrEmpty(vendor) && String.Compare(this._vendor, vendor) != 0)
            {
                // The StartsWith guard keeps the prefix from stacking when a third or later
                // distinct value arrives.
                if (!this._vendor.StartsWith(MULTIPLE))
                    this._vendor = MULTIPLE + this._vendor;
            }
            else if (!String.IsNullOrEmpty(vendor))
            {
                this._vendor = vendor;
            }
            if (!String.IsNullOrEmpty(this._commitment) && !String.IsNullOrEmpty(commitment) && String.Compare(this._commitment, commitment) != 0)
            {
                if (!this._commitment.StartsWith(MULTIPLE))
                    this._commitment = MULTIPLE + this._commitment;
            }
            else if (!String.IsNullOrEmpty(commitment))
            {
                this._commitment = commitment;
            }
            if (!String.IsNullOrEmpty(this._job) && !String.IsNullOrEmpty(job) && String.Compare(this._job, job) != 0)
            {
                if (!this._job.StartsWith(MULTIPLE))
                    this._job = MULTIPLE + this._job;
            }
            else if (!String.IsNullOrEmpty(job))
            {
                this._job = job;
            }
        }

        public void SetKeyPlacement(bool keyIsFirstInMessage)
        {
            this._keyIsFirstInMessage = keyIsFirstInMessage;
        }
        public bool IsKeyFirstInMessage()
        {
            return this._keyIsFirstInMessage;
        }

        public void GetMessageContext(out string vendor, out string commitment, out string job)
        {
            vendor = this._vendor;
            commitment = this._commitment;
            job = this._job;
        }

        /// <summary>
        /// This method is called from the business rule to add a message
        /// </summary>
        /// <param name="messageType"></param>
        /// <param name="messageText"></param>
        public void AddMessage(ComplianceMessageType messageType, string messageText)
        {
            this._messageList.Add(new ComplianceMessage(messageType, messageText));
        }
        public void AddMessages(IComplianceMessages messages)
        {
            int messageCount;
            // The count is read once before the loop, so passing this same instance appends one
            // copy of each existing message instead of chasing the growing list.
            messages.GetMessageCount(out messageCount);
            for (int i = 0; i < messageCount; i++)
            {
                ComplianceMessageType messageType;
                string messageText;
                messages.GetComplianceMessage(i, out messageType, out messageText);
                this._messageList.Add(new ComplianceMessage(messageType, messageText));
            }
        }
        public void GetMessageCount(out int messageCount)
        {
            messageCount = this._messageList.Count;
        }

        public void RemoveDuplicates()
        {
            // Keeps the first message for each distinct text and preserves their order. The type
            // is ignored, so a later message with the same text but another type is dropped. Text
            // equality is ordinal and case-sensitive, and each message is checked against every
            // kept one, so the cost grows with the square of the count.
            List<ComplianceMessage> newMessageList = new List<ComplianceMessage>();
            foreach (ComplianceMessage message in this._messageList)
            {
                bool isDuplicate = false;
                foreach (ComplianceMessage newMessage in newMessageList)
                    if (message.messageText == newMessage.messageText)
                    {
                        isDuplicate = true;
                        break;
                    }
                if (!isDuplicate)
                    newMessageList.Add(message);
            }
            this._messageList = newMessageList;
        }

        public void GetComplianceMessage(int messageIndex, out ComplianceMessageType messageType, out string messageText)
        {
            // An index outside 0 to count minus one throws from the list indexer; GetMessageCount
            // gives the bound.
            messageType = this._messageList[messageIndex].messageType;
            messageText = this._messageList[messageIndex].messageText;
        }

        #endregion
    }

    /// <summary>
    /// Holds one type and text pair as stored in the ComplianceMessages list.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("42534731-6F0E-4B8A-9166-317B372B9C69")]
    [ComVisible(true)]
    [ProgId("ComplianceMessage")]
    internal class ComplianceMessage
    {
        public ComplianceMessage(ComplianceMessageType _messageType, string _messageText)
        {
            this.messageType = _messageType;
            this.messageText = _messageText;
        }
        public ComplianceMessageType messageType { get; set; }
        public string messageText { get; set; }
    }

}
