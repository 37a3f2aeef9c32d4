using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.response.organizationinfo.param
{
    /// <summary>
    /// 医疗机构信息查询成功参数类
    /// </summary>
    public class OrganizationInfoQuerySuccessParam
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
        /// 科室分类代码
        /// </summary>
        private String deptClassificationCode;

        /// <summary>
        /// 科室分类名称
        /// </summary>
        private String deptClassificationName;

        /// <summary>
        /// 科室角色名称
        /// </summary>
        private String deptRolesName;

        /// <summary>
        /// 工作单位名称
        /// </summary>
        private String workUnitName;

        /// <summary>
        /// 工作单位电话
        /// </summary>
        private String workTelephone;

        /// <summary>
        /// 角色有效时间开始
        /// </summary>
        private String rolesEffectiveTimeStart;

        /// <summary>
        /// 角色有效时间结束
        /// </summary>
        private String rolesEffectiveTimeEnd;

        /// <summary>
        /// 科室名称
        /// </summary>
        private String deptName;

        /// <summary>
        /// 上级科室代码
        /// </summary>
        private String superDeptCode;

        /// <summary>
        /// 上级科室名称
        /// </summary>
        private String superDeptName;

        /// <summary>
        /// 申请人编号
        /// </summary>
        private String applyPeopleId;

        /// <summary>
        /// 申请人名称
        /// </summary>
        private String applyPeopleName;

        /// <summary>
        /// 科室标识代码
        /// </summary>
        private String deptLogoCode;

        /// <summary>
        /// 科室标识名称
        /// </summary>
        private String deptLogoName;

        /// <summary>
        /// 科室联系人姓名
        /// </summary>
        private String deptContactPersonName;

        /// <summary>
        /// 扩展字段，根据社区需求扩展相关内容，以键值对方式扩展
        /// </summary>
        private Dictionary<String, Object> expandDictionary;

        /// <summary>
        /// 版本号
        /// </summary>
        public string Version
        {
            // OrganizationInfoQuerySuccessService joins this value into the template path, so it
            // must name an existing template version.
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
        /// 科室编号
        /// </summary>
        public string DeptId
        {
            get { return deptId; }
            set { deptId = value; }
        }

        /// <summary>
        /// 科室分类代码
        /// </summary>
        public string DeptClassificationCode
        {
            get { return deptClassificationCode; }
            set { deptClassificationCode = value; }
        }

        /// <summary>
        /// 科室分类名称
        /// </summary>
        public string DeptClassificationName
        {
            get { return deptClassificationName; }
            set { deptClassificationName = value; }
        }

        /// <summary>
        /// 科室角色名称
        /// </summary>
        public string DeptRolesName
        {
            get { return deptRolesName; }
            set { deptRolesName = value; }
        }

        /// <summary>
        /// 工作单位名称
        /// </summary>
        public string WorkUnitName
        {
            get { return workUnitName; }
            set { workUnitName = value; }
        }

        /// <summary>
        /// 工作单位电话
        /// </summary>
        public string WorkTelephone
        {
            get { return workTelephone; }
            set { workTelephone = value; }
        }

        /// <summary>
        /// 角色有效时间开始
        /// </summary>
        public string RolesEffectiveTimeStart
        {
            // Start and end are independent strings; nothing checks that the start comes before
            // the end.
            get { return rolesEffectiveTimeStart; }
            set { rolesEffectiveTimeStart = value; }
        }

        /// <summary>
        /// 角色有效时间结束
        /// </summary>
        public string RolesEffectiveTimeEnd
        {
            get { return rolesEffectiveTimeEnd; }
            set { rolesEffectiveTimeEnd = value; }
        }

        /// <summary>
        /// 科室名称
        /// </summary>
        public string DeptName
        {
            get { return deptName; }
            set { deptName = value; }
        }

        /// <summary>
        /// 上级科室代码
        /// </summary>
        public string SuperDeptCode
        {
            // The parent department is only a code and a name, with no link to another object.
            get { return superDeptCode; }
            set { superDeptCode = value; }
        }

        /// <summary>
        /// 上级科室名称
        /// </summary>
        public string SuperDeptName
        {
            get { return superDeptName; }
            set { superDeptName = value; }
        }

        /// <summary>
        /// 申请人编号
        /// </summary>
        public string ApplyPeopleId
        {
            get { return applyPeopleId; }
            set { applyPeopleId = value; }
        }

        /// <summary>
        /// 申请人名称
        /// </summary>
        public string ApplyPeopleName
        {
            get { return applyPeopleName; }
            set { applyPeopleName = value; }
        }

        /// <summary>
        /// 科室标识代码
        /// </summary>
        public string DeptLogoCode
        {
            get { return deptLogoCode; }
            set { deptLogoCode = value; }
        }

        /// <summary>
        /// 科室标识名称
        /// </summary>
        public string DeptLogoName
        {
            get { return deptLogoName; }
            set { deptLogoName = value; }
        }

        /// <summary>
        /// 科室联系人姓名
        /// </summary>
        public string DeptContactPersonName
        {
            get { return deptContactPersonName; }
            set { deptContactPersonName = value; }
        }

        /// <summary>
        /// 扩展字段，根据社区需求扩展相关内容，以键值对方式扩展
        /// </summary>
        public Dictionary<String, Object> ExpandDictionary
        {
            // Null until assigned; the getter hands out the same dictionary instance, so changes
            // through it are shared.
            get { return expandDictionary; }
            set { expandDictionary = value; }
        }
    }
}
