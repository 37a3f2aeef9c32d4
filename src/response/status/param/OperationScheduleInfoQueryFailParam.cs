/*
 * Holds only the reply header strings of a failed operation-schedule query, identifying the reply,
 * its parties, its status and the request it answers. There are no patient or schedule fields, and
 * every value is null until set.
 */
using System;

namespace transfer.com.solviria.transfer.response.status.param
{
    public class OperationScheduleInfoQueryFailParam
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
        /// Plain properties; no value is checked or defaulted.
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
