/*
 * Carries the data for a successful resource and schedule query response. It has the eight shared
 * leading strings, scheduler code and name, a query id, a count, a list of SchedulerParam entries
 * and an extension dictionary. SourceAndScheduleInfoQuerySuccessService reads Version for its
 * template path and passes the instance to XmlUtil.transferXML.
 */
using System.Collections.Generic;
using transfer.com.solviria.transfer.request.appointment.param;

namespace transfer.com.solviria.transfer.response.appointment.param
{
    /// <summary>
    /// 资源和排班信息查询成功
    /// </summary>
    public class SourceAndScheduleInfoQuerySuccessParam
    {
        private string version;
        private string responseId;
        private string responseTime;
        private string receiverCode;
        private string senderCode;
        private string responseStatus;
        private string requestId;
        private string resultsName;
        private string schedulerCode;
        private string schedulerName;
        private string queryId;
        /// <summary>
        /// Count is a string set independently of SchedulerParamList. Nothing here keeps it equal
        /// to the list's length.
        /// </summary>
        private string count;
        /// <summary>
        /// The list is not created here, so SchedulerParamList is null until assigned. The property
        /// stores the caller's reference, not a copy.
        /// </summary>
        private List<SchedulerParam> schedulerParamList;
        /// <summary>
        /// ExpandDictionary likewise starts null and holds whatever dictionary reference the setter
        /// receives.
        /// </summary>
        private Dictionary<string, object> expandDictionary;

        public string Version { get => version; set => version = value; }
        public string ResponseId { get => responseId; set => responseId = value; }
        public string ResponseTime { get => responseTime; set => responseTime = value; }
        public string ReceiverCode { get => receiverCode; set => receiverCode = value; }
        public string SenderCode { get => senderCode; set => senderCode = value; }
        public string ResponseStatus { get => responseStatus; set => responseStatus = value; }
        public string RequestId { get => requestId; set => requestId = value; }
        public string ResultsName { get => resultsName; set => resultsName = value; }
        public string SchedulerCode { get => schedulerCode; set => schedulerCode = value; }
        public string SchedulerName { get => schedulerName; set => schedulerName = value; }
        public string QueryId { get => queryId; set => queryId = value; }
        public string Count { get => count; set => count = value; }
        public List<SchedulerParam> SchedulerParamList { get => schedulerParamList; set => schedulerParamList = value; }
        public Dictionary<string, object> ExpandDictionary { get => expandDictionary; set => expandDictionary = value; }
    }
}
