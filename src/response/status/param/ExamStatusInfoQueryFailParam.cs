/*
 * Holds the header fields of a failed exam-status query reply. Each property just reads or writes
 * its private field with no checks, so fields left unset stay null. ExamStatusInfoQueryFailService
 * passes the object to XmlUtil.transferXML, where the template reads it as dataMap.
 */
using System;

namespace transfer.com.solviria.transfer.response.status.param
{
    public class ExamStatusInfoQueryFailParam
    {
        //版本
        private String version;
        /// <summary>
        /// Part of the embedded template's resource name; an unknown value leaves
        /// GetManifestResourceStream with no stream, and the StreamReader constructor throws.
        /// </summary>
        public String Version
        {
            get { return version; }
            set { version = value; }
        }
        //响应Id
        private string responseId;
        public string ResponseId
        {
            get { return responseId; }
            set { responseId = value; }
        }
        //返回时间
        private string responseTime;
        public string ResponseTime
        {
            get { return responseTime; }
            set { responseTime = value; }
        }
        //接受方代码
        private string receiverCode;
        public string ReceiverCode
        {
            get { return receiverCode; }
            set { receiverCode = value; }
        }
        //请求方
        private string senderCode;
        public string SenderCode
        {
            get { return senderCode; }
            set { senderCode = value; }
        }
        //响应状态
        private string responseStatus;
        public string ResponseStatus
        {
            get { return responseStatus; }
            set { responseStatus = value; }
        }
        //请求Id
        private string requestId;
        public string RequestId
        {
            get { return requestId; }
            set { requestId = value; }
        }
        //版本的结果名称
        private string resultsName;
        /// <summary>
        /// Only stored for the template; nothing here derives it from Version.
        /// </summary>
        public string ResultsName
        {
            get { return resultsName; }
            set { resultsName = value; }
        }
    }
}
