/*
 * Holds a batch transfer update request with the same shape as TransferInfoAddParam: connection
 * and header strings plus a list of TransferDeptParam entries. No member is checked, and the list
 * starts null.
 */
using System.Collections.Generic;
using transfer.com.solviria.transfer.common;

namespace transfer.com.solviria.transfer.request.seedoctor.param
{
    public class TransferInfoUpdateParam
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
        /// A null list and an empty list are different states here, and the class accepts both
        /// without complaint.
        /// </summary>
        private List<TransferDeptParam> transferDeptParamList;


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

        public List<TransferDeptParam> TransferDeptParamList
        {
            get => transferDeptParamList;
            set
            {
                // The assigned list is kept by reference, so the caller and this object share it,
                // and edits on either side show on the other.
                transferDeptParamList = value;
            }
        }
    }
}
