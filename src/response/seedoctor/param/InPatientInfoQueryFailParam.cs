using System;

namespace transfer.com.solviria.transfer.response.seedoctor.param
{
    /// <summary>
    /// 住院信息查询失败参数类
    /// </summary>
    public class InPatientInfoQueryFailParam
    {
        /// <summary>
        /// 版本号
        /// </summary>
        private String version;

        /// <summary>
        /// 应答编号
        /// </summary>
        private String responseId;

        /// <summary>
        /// 应答时间
        /// </summary>
        private String responseTime;

        /// <summary>
        /// 接收系统
        /// </summary>
        private String receiverCode;

        /// <summary>
        /// 发送系统
        /// </summary>
        private String senderCode;

        /// <summary>
        /// 应答状态
        /// </summary>
        private String responseStatus;

        /// <summary>
        /// 请求编号
        /// </summary>
        private String requestId;

        /// <summary>
        /// 应答结果码
        /// </summary>
        private String resultsName;

        /// <summary>
        /// 查询编号
        /// </summary>
        private String queryId;

        /// <summary>
        /// 版本号
        /// </summary>
        public string Version
        {
            // Header fields are plain strings with no validation and stay null until set.
            get { return version; }
            set { version = value; }
        }

        /// <summary>
        /// 应答编号
        /// </summary>
        public string ResponseId
        {
            get { return responseId; }
            set { responseId = value; }
        }

        /// <summary>
        /// 应答时间
        /// </summary>
        public string ResponseTime
        {
            get { return responseTime; }
            set { responseTime = value; }
        }

        /// <summary>
        /// 接收系统
        /// </summary>
        public string ReceiverCode
        {
            get { return receiverCode; }
            set { receiverCode = value; }
        }

        /// <summary>
        /// 发送系统
        /// </summary>
        public string SenderCode
        {
            get { return senderCode; }
            set { senderCode = value; }
        }

        /// <summary>
        /// 应答状态
        /// </summary>
        public string ResponseStatus
        {
            get { return responseStatus; }
            set { responseStatus = value; }
        }

        /// <summary>
        /// 请求编号
        /// </summary>
        public string RequestId
        {
            get { return requestId; }
            set { requestId = value; }
        }

        /// <summary>
        /// 应答结果码
        /// </summary>
        public string ResultsName
        {
            // Despite the name, this holds the result code of the reply as a plain string.
            get { return resultsName; }
            set { resultsName = value; }
        }

        /// <summary>
        /// 查询编号
        /// </summary>
        public string QueryId
        {
            get { return queryId; }
            set { queryId = value; }
        }
    }
}
