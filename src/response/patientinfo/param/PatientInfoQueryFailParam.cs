using System;

namespace transfer.com.solviria.transfer.response.patientinfo.param
{
    /// <summary>
    /// 病人信息查询失败参数类
    /// </summary>
    public class PatientInfoQueryFailParam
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
        /// 请求编号
        /// </summary>
        private String requestId;

        /// <summary>
        /// 应答结果码
        /// </summary>
        private String resultsName;

        /// <summary>
        /// 检索编号
        /// </summary>
        private String searchId;

        /// <summary>
        /// 检索应答代码
        /// </summary>
        private String searchResponseCode;

        /// <summary>
        /// 版本号
        /// </summary>
        public string Version
        {
            // PatientInfoQueryFailService joins this value into the template path, so a null or
            // unknown version yields a path with no matching template.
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
        /// 检索编号
        /// </summary>
        public string SearchId
        {
            get { return searchId; }
            set { searchId = value; }
        }

        /// <summary>
        /// 检索应答代码
        /// </summary>
        public string SearchResponseCode
        {
            // This class has no response status field; the search response code is the status the
            // reply carries.
            get { return searchResponseCode; }
            set { searchResponseCode = value; }
        }
    }
}
