using System;
using System.Collections.Generic;
using transfer.com.solviria.transfer.request.seedoctor.param;

namespace transfer.com.solviria.transfer.response.seedoctor.param
{
    /// <summary>
    /// 住院信息查询成功参数类
    /// </summary>
    public class InPatientInfoQuerySuccessParam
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
        /// 登记记录
        /// </summary>
        private List<HospitalizationParam> hospitalizationList;

        /// <summary>
        /// 查询编号
        /// </summary>
        private String queryId;

        /// <summary>
        /// 记录数
        /// </summary>
        private String count;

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
            get { return resultsName; }
            set { resultsName = value; }
        }

        /// <summary>
        /// 登记记录
        /// </summary>
        public List<HospitalizationParam> HospitalizationList
        {
            // Null until assigned, and the list is stored by reference, not copied.
            get { return hospitalizationList; }
            set { hospitalizationList = value; }
        }

        /// <summary>
        /// 查询编号
        /// </summary>
        public string QueryId
        {
            get { return queryId; }
            set { queryId = value; }
        }

        /// <summary>
        /// 记录数
        /// </summary>
        public string Count
        {
            // Count is never computed from the list; the caller keeps the two consistent.
            get { return count; }
            set { count = value; }
        }
    }
}
