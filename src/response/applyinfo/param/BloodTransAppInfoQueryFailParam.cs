/*
 * Carries the values for a failed blood transfusion application query response as nine strings.
 * Each private field is exposed by a property that reads and writes it directly, so every value
 * stays null until a caller sets it.
 */
namespace transfer.com.solviria.transfer.response.applyinfo.param
{
    /// <summary>
    /// 输血申请信息查询失败响应类
    /// </summary>
    public class BloodTransAppInfoQueryFailParam
    {
        /// <summary>
        /// BloodTransAppInfoQueryFailService concatenates Version into its template path, between
        /// the template root and the fail constant. Left null, it adds nothing to that path.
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
        /// The result code is text like every other member here, so no numeric range is enforced.
        /// </summary>
        private string queryResultCode;

        public string Version { get => version; set => version = value; }
        public string ResponseId { get => responseId; set => responseId = value; }
        public string ResponseTime { get => responseTime; set => responseTime = value; }
        public string ReceiverCode { get => receiverCode; set => receiverCode = value; }
        public string SenderCode { get => senderCode; set => senderCode = value; }
        public string ResponseStatus { get => responseStatus; set => responseStatus = value; }
        public string RequestId { get => requestId; set => requestId = value; }
        public string ResultsName { get => resultsName; set => resultsName = value; }
        public string QueryResultCode { get => queryResultCode; set => queryResultCode = value; }
    }
}
