/*
 * Holds a successful check-status query reply: the same header fields as the fail reply, plus a
 * list of CheckStatusInfoSuccessParam records and a QueryId. Properties are plain field wrappers
 * with no checks. CheckStatusInfoQuerySuccessService passes the object to XmlUtil.transferXML as
 * dataMap for the template to read.
 */
using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.response.status.param
{
    public class CheckStatusInfoQuerySuccessParam
    {
        //版本
        private String version;
        /// <summary>
        /// Chooses the template: it is joined into the embedded resource name, so it has to match a
        /// resource built into the assembly, or reading the template throws.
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
        //版本结果的名称
        private string resultsName;
        public string ResultsName
        {
            get { return resultsName; }
            set { resultsName = value; }
        }

        /// <summary>
        /// Starts null and nothing in this class creates it, so callers fill it; each entry is one
        /// CheckStatusInfoSuccessParam record.
        /// </summary>
        private List<CheckStatusInfoSuccessParam> checkStatusInfoSuccessParams;

        public List<CheckStatusInfoSuccessParam> CheckStatusInfoSuccessParams
        {
            get { return checkStatusInfoSuccessParams; }
            set { checkStatusInfoSuccessParams = value; }
        }
        /// <summary>
        /// 如果查询方式为取状态更新后检验单，返回参数包含queryId   
        /// </summary>
        private string queryId;

        public string QueryId
        {
            get { return queryId; }
            set { queryId = value; }
        }
    }
}
