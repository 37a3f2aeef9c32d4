/*
 * Holds the reply header strings of a failed operation-status query and nothing else, using the
 * same eight fields and names as the other status fail params. Every member is a string that stays
 * null until set.
 */
using System;

namespace transfer.com.solviria.transfer.response.status.param
{
    public class OperationStatusInfoQueryFailParam
    {
        private string version;

        private string responseId;

        private string responseTime;

        private string receiverCode;

        private string senderCode;

        private string responseStatus;

        private string requestId;

        private string resultsName;
        /// <summary>
        /// Each property reads and writes its field directly, with no checks.
        /// </summary>
        public string Version { get => version; set => version = value; }
        public string ResponseId { get => responseId; set => responseId = value; }
        public string ResponseTime { get => responseTime; set => responseTime = value; }
        public string ReceiverCode { get => receiverCode; set => receiverCode = value; }
        public string SenderCode { get => senderCode; set => senderCode = value; }
        public string ResponseStatus { get => responseStatus; set => responseStatus = value; }
        public string RequestId { get => requestId; set => requestId = value; }
        public string ResultsName { get => resultsName; set => resultsName = value; }
    }
}
