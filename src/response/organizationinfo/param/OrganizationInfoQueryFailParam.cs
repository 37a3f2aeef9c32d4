using System;

namespace transfer.com.solviria.transfer.response.organizationinfo.param
{
    /// <summary>
    /// 医疗机构信息查询失败参数类
    /// </summary>
    public class OrganizationInfoQueryFailParam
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
        /// 科室编号
        /// </summary>
        private String deptId;

        /// <summary>
        /// 科室名称
        /// </summary>
        private String deptName;

        /// <summary>
        /// 版本号
        /// </summary>
        public string Version
        {
            // OrganizationInfoQueryFailService joins this value into the template path, so it must
            // name an existing template version.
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
        /// 科室编号
        /// </summary>
        public string DeptId
        {
            get { return deptId; }
            set { deptId = value; }
        }

        /// <summary>
        /// 科室名称
        /// </summary>
        public string DeptName
        {
            get { return deptName; }
            set { deptName = value; }
        }
    }
}
