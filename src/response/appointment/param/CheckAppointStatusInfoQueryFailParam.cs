/*
 * Holds the fields of a failed check appointment status query response as nine strings with plain
 * get/set properties. None of them are validated, and each is null until assigned.
 */
namespace transfer.com.solviria.transfer.response.appointment.param
{
    /// <summary>
    /// 检查预约状态信息查询失败
    /// </summary>
    public class CheckAppointStatusInfoQueryFailParam
    {
        /// <summary>
        /// CheckAppointStatusInfoQueryFailService reads Version to build its template path. A null
        /// value contributes nothing to that path.
        /// </summary>
        private string version;
        private string responseId;
        private string responseTime;
        private string receiverCode;
        private string senderCode;
        private string responseStatus;
        private string requestId;
        private string resultsName;
        /// <summary>
        /// QueryId is the only member beyond the eight leading strings that this class shares with
        /// its success counterpart.
        /// </summary>
        private string queryId;

        public string Version { get => version; set => version = value; }
        public string ResponseId { get => responseId; set => responseId = value; }
        public string ResponseTime { get => responseTime; set => responseTime = value; }
        public string ReceiverCode { get => receiverCode; set => receiverCode = value; }
        public string SenderCode { get => senderCode; set => senderCode = value; }
        public string ResponseStatus { get => responseStatus; set => responseStatus = value; }
        public string RequestId { get => requestId; set => requestId = value; }
        public string ResultsName { get => resultsName; set => resultsName = value; }
        public string QueryId { get => queryId; set => queryId = value; }
    }
}
