using System;
using System.Collections.Generic;
using transfer.com.solviria.transfer.request.seedoctor.param;

namespace transfer.com.solviria.transfer.response.seedoctor.param
{
    /// <summary>
    /// 门诊信息查询成功参数类
    /// </summary>
    public class OutPatientInfoQuerySuccessParam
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
        private List<RegisteredParam> registeredList;

        /// <summary>
        /// 查询编号
        /// </summary>
        private String queryId;

        /// <summary>
        /// 记录数
        /// </summary>
        private String count;

        /// <summary>
        /// 门诊号
        /// </summary>
        private String registerId;

        /// <summary>
        /// 就诊类型代码
        /// </summary>
        private String visitsTypeCode;

        /// <summary>
        /// 就诊类型名称
        /// </summary>
        private String visitsTypeName;

        /// <summary>
        /// 就诊日期
        /// </summary>
        private String visitDate;

        /// <summary>
        /// 就诊序号
        /// </summary>
        private String outPatId;

        /// <summary>
        /// 病人姓名
        /// </summary>
        private String patientName;

        /// <summary>
        /// 医疗人员代码
        /// </summary>
        private String responsibleDoctorCode;

        /// <summary>
        /// 医疗人员名称
        /// </summary>
        private String responsibleDoctorName;

        /// <summary>
        /// 医疗机构代码
        /// </summary>
        private String organizationCode;

        /// <summary>
        /// 医疗机构部门代码
        /// </summary>
        private String departmentCode;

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
        public List<RegisteredParam> RegisteredList
        {
            // Null until assigned, and the list is stored by reference, not copied.
            get { return registeredList; }
            set { registeredList = value; }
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

        /// <summary>
        /// 门诊号
        /// </summary>
        public string RegisterId
        {
            // These single-visit fields sit beside the list and are set independently of its
            // entries; nothing here keeps them in step.
            get { return registerId; }
            set { registerId = value; }
        }

        /// <summary>
        /// 就诊类型代码
        /// </summary>
        public string VisitsTypeCode
        {
            get { return visitsTypeCode; }
            set { visitsTypeCode = value; }
        }

        /// <summary>
        /// 就诊类型名称
        /// </summary>
        public string VisitsTypeName
        {
            get { return visitsTypeName; }
            set { visitsTypeName = value; }
        }

        /// <summary>
        /// 就诊日期
        /// </summary>
        public string VisitDate
        {
            get { return visitDate; }
            set { visitDate = value; }
        }

        /// <summary>
        /// 就诊序号
        /// </summary>
        public string OutPatId
        {
            // Separate from RegisterId; both are free text and neither is checked for uniqueness
            // here.
            get { return outPatId; }
            set { outPatId = value; }
        }

        /// <summary>
        /// 病人姓名
        /// </summary>
        public string PatientName
        {
            get { return patientName; }
            set { patientName = value; }
        }

        /// <summary>
        /// 医疗人员代码
        /// </summary>
        public string ResponsibleDoctorCode
        {
            get { return responsibleDoctorCode; }
            set { responsibleDoctorCode = value; }
        }

        /// <summary>
        /// 医疗人员名称
        /// </summary>
        public string ResponsibleDoctorName
        {
            get { return responsibleDoctorName; }
            set { responsibleDoctorName = value; }
        }

        /// <summary>
        /// 医疗机构代码
        /// </summary>
        public string OrganizationCode
        {
            get { return organizationCode; }
            set { organizationCode = value; }
        }

        /// <summary>
        /// 医疗机构部门代码
        /// </summary>
        public string DepartmentCode
        {
            get { return departmentCode; }
            set { departmentCode = value; }
        }
    }
}
