/*
 * Holds the fields of a failed outpatient appointment status query response as nine strings. Each
 * has a property that gets and sets it with no validation, and each is null by default.
 */
namespace transfer.com.solviria.transfer.response.appointment.param
{
    /// <summary>
    /// 门诊预约状态信息查询失败
    /// </summary>
    public class OutPatientAppointStatusInfoQueryFailParam
    {
        /// <summary>
        /// OutPatientAppointStatusInfoQueryFailService concatenates Version into its template path.
        /// A null Version leaves that segment empty.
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
        /// QueryId is the one member not among the eight leading strings shared with the success
        /// parameter class.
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
