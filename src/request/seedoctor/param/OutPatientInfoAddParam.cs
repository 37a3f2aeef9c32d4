/*
 * Holds a batch outpatient add request: the usual connection and header strings plus a list of
 * RegisteredParam entries, each describing one visit. The class does no checking, and the list
 * starts null.
 */
using System.Collections.Generic;
using transfer.com.solviria.transfer.common;

namespace transfer.com.solviria.transfer.request.seedoctor.param
{
    public class OutPatientInfoAddParam
    {
        private string url;
        private string version;
        private string protocol;
        private string userName;
        private string passWord;
        private string requestId;
        private string requestTime;
        private string receiverCode;
        private string senderCode;
        /// <summary>
        /// The list is the only payload; a caller that never sets it leaves it null, which is a
        /// different state from an empty list.
        /// </summary>
        private List<RegisteredParam> registeredList;

        public string Url
        {
            get => url;
            set => url = value;
        }

        public string Version
        {
            get => version;
            set => version = value;
        }

        public string Protocol
        {
            get => protocol;
            set => protocol = value;
        }

        public string UserName
        {
            get => userName;
            set => userName = value;
        }

        public string PassWord
        {
            get => passWord;
            set => passWord = value;
        }

        public string RequestId
        {
            get => requestId;
            set => requestId = value;
        }

        public string RequestTime
        {
            get => requestTime;
            set => requestTime = value;
        }

        public string ReceiverCode
        {
            get => receiverCode;
            set => receiverCode = value;
        }

        public string SenderCode
        {
            get => senderCode;
            set => senderCode = value;
        }

        public List<RegisteredParam> RegisteredList
        {
            get => registeredList;
            // The setter keeps the caller's list instance, so entries the caller adds to that list
            // later also become part of this request.
            set
            {
                registeredList = value;
            }
        }
    }
}
