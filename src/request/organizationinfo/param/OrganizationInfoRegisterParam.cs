/*
 * Carries the inputs of a department registration: connection settings and credentials, message
 * header fields, the department's ids, names, role, work unit, role period, parent department,
 * applicant, marker and contact, plus an extension dictionary.
 * OrganizationInfoRegisterService.Request reads Protocol, Version and Url directly and passes the
 * whole object to XmlUtil.transferXML. Every member is a plain get and set over a private field
 * with no constructor, so each string and the dictionary start null and no [必填] mark is enforced
 * here.
 */
using System.Collections.Generic;
using System;

namespace transfer.com.solviria.transfer.request.organizationinfo.param
{
    /// <summary>
    /// 科室信息注册
    /// </summary>
    public class OrganizationInfoRegisterParam
    {
        #region 基本属性
        //访问地址
        private string url;
        /// <summary>
        /// Url goes unchanged to InvokeService.invoke as the address and is not part of the
        /// template path.
        /// </summary>
        public string Url
        {
            get { return url; }
            set { this.url = value; }
        }
        //服务版本（对应于前置机使用的版本，不传使用默认值）
        private string version;
        /// <summary>
        /// Version is concatenated into the template path and passed to invoke and
        /// GetActionByVersion; a null value contributes an empty segment, as C# concatenation
        /// treats null as empty.
        /// </summary>
        public string Version
        {
            get { return version; }
            set { this.version = value; }
        }
        //访问协议
        private string protocol;
        public string Protocol
        {
            get { return protocol; }
            set { this.protocol = value; }
        }


        //访问权限用户名
        private string userName;
        public string UserName
        {
            get { return userName; }
            set { this.userName = value; }
        }


        //访问权限密码
        private string passWord;
        public string PassWord
        {
            get { return passWord; }
            set { this.passWord = value; }
        }

        //[必填]消息ID，可用时间戳
        private string requestId;
        public string RequestId
        {
            get { return requestId; }
            set { this.requestId = value; }
        }

        //[必填]消息请求时间      API项目不可空
        private string requestTime;
        public string RequestTime
        {
            get { return requestTime; }
            set { this.requestTime = value; }
        }

        //[必填]接受方编号
        private string receiverCode;
        public string ReceiverCode
        {
            get { return receiverCode; }
            set { this.receiverCode = value; }
        }

        //[必填]发送方编号
        private string senderCode;
        public string SenderCode
        {
            get { return senderCode; }
            set { this.senderCode = value; }
        }

        #endregion
        #region 数据复制性


        //[必填]科室ID
        private string deptId;
        /// <summary>
        /// DeptId, DeptificationCode and DeptificationName are three separate values; none is
        /// derived from another and no consistency check is made.
        /// </summary>
        public string DeptId
        {
            get { return deptId; }
            set { this.deptId = value; }
        }


        //[必填]科室ID代码
        private string deptificationCode;
        public string DeptificationCode
        {
            get { return deptificationCode; }
            set { this.deptificationCode = value; }
        }


        //[必填]科室ID名称
        private string deptificationName;
        public string DeptificationName
        {
            get { return deptificationName; }
            set { this.deptificationName = value; }
        }


        //[可选]科室角色名称
        private string deptRolesName;
        public string DeptRolesName
        {
            get { return deptRolesName; }
            set { this.deptRolesName = value; }
        }


        //[可选]单位名称
        private string workUnitName;
        public string WorkUnitName
        {
            get { return workUnitName; }
            set { this.workUnitName = value; }
        }


        //[可选]单位电话
        private string workTelephone;
        public string WorkTelephone
        {
            get { return workTelephone; }
            set { this.workTelephone = value; }
        }


        //[可选]角色开始时间
        private string rolesEffectiveTimeStart;
        /// <summary>
        /// Role start and end times are free text: no parsing, and no check that the start comes
        /// before the end.
        /// </summary>
        public string RolesEffectiveTimeStart
        {
            get { return rolesEffectiveTimeStart; }
            set { this.rolesEffectiveTimeStart = value; }
        }


        //[可选]角色结束时间
        private string rolesEffectiveTimeEnd;
        public string RolesEffectiveTimeEnd
        {
            get { return rolesEffectiveTimeEnd; }
            set { this.rolesEffectiveTimeEnd = value; }
        }


        //[必填]科室名称
        private string deptName;
        /// <summary>
        /// DeptName is kept apart from DeptificationName; filling one does not fill the other.
        /// </summary>
        public string DeptName
        {
            get { return deptName; }
            set { this.deptName = value; }
        }


        //[可选]父科室编码
        private string superDeptCode;
        /// <summary>
        /// The parent code is not checked against any known department, nor against this
        /// department's own codes, so a self-reference is stored as given.
        /// </summary>
        public string SuperDeptCode
        {
            get { return superDeptCode; }
            set { this.superDeptCode = value; }
        }


        //[可选]父科室名称
        private string superDeptName;
        public string SuperDeptName
        {
            get { return superDeptName; }
            set { this.superDeptName = value; }
        }


        //[可选]申请人id
        private string applyPeopleId;
        /// <summary>
        /// Applicant id and name are stored without checking that they belong together.
        /// </summary>
        public string ApplyPeopleId
        {
            get { return applyPeopleId; }
            set { this.applyPeopleId = value; }
        }


        //[可选]申请人名称
        private string applyPeopleName;
        public string ApplyPeopleName
        {
            get { return applyPeopleName; }
            set { this.applyPeopleName = value; }
        }


        //[可选]科室标记编码
        private string deptLogoCode;
        /// <summary>
        /// Marker code and description form another unchecked code and name pair.
        /// </summary>
        public string DeptLogoCode
        {
            get { return deptLogoCode; }
            set { this.deptLogoCode = value; }
        }


        //[可选]科室标记描述
        private string deptLogoName;
        public string DeptLogoName
        {
            get { return deptLogoName; }
            set { this.deptLogoName = value; }
        }


        //[可选]科室联系人姓名
        private string deptContactPersonName;
        public string DeptContactPersonName
        {
            get { return deptContactPersonName; }
            set { this.deptContactPersonName = value; }
        }

        #endregion
        #region demo 用于拓展属性
        //扩展字段
        private Dictionary<string, object> expandDictionary;
        /// <summary>
        /// ExpandDictionary starts null; its values are typed object, so any type is accepted and
        /// none is checked here.
        /// </summary>
        public Dictionary<string, object> ExpandDictionary
        {
            get { return expandDictionary; }
            set { this.expandDictionary = value; }
        }
        #endregion

    }
}
