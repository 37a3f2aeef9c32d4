/*
 * Holds the reply header of a failed discharge-record query, plus the clinical visit serial
 * queryId. DischargeInfoQueryFailService reads Version to choose the template path and hands the
 * whole object to XmlUtil.transferXML. Every member is a string that stays null until set, and
 * each property reads or writes its field directly with no checks.
 */
using System;

namespace transfer.com.solviria.transfer.response.seedoctor.param
{
    /**
     * DischargeInfoQueryFailParam
     */
    public class DischargeInfoQueryFailParam
    {
        //版本
        private String version;
        //应答ID
        private String responseId;
        //应答时间
        private String responseTime;
        //接收方编码
        private String receiverCode;
        //发送方编码
        private String senderCode;
        //应答状态
        private String responseStatus;
        //原始请求ID
        private String requestId;
        //结果描述
        private String resultsName;
        //临床就诊流水号ID
        private String queryId;
        /// <summary>
        /// A null Version still yields a template path in the service, because C# string
        /// concatenation treats null as empty.
        /// </summary>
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
