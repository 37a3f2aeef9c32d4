/*
 * Holds the values for updating one medical staff member's record: connection settings, identity,
 * role, department and applicant details as unchecked strings, plus an extension dictionary.
 * ProviderInfoUpdateService.Request reads Version, Protocol and Url and hands the whole object to
 * XmlUtil.transferXML to fill the update template. Its properties match ProviderInfoRegisterParam
 * name for name. Because the two are separate types, a change to one does not reach the other.
 */
using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.medicalstaff.param
{
    /// <summary>
    /// Unset properties stay null; the update template receives them that way, since no defaults
    /// are applied.
    /// </summary>
    public class ProviderInfoUpdateParam
    {

        //基本属性

        /// <summary>
        /// 地址
        /// </summary>
        private string url;

        /// <summary>
        /// 版本
        /// </summary>
        private string version;

        /// <summary>
        /// 调用协议
        /// </summary>
        private string protocol;

        /// <summary>
        /// 用户名
        /// </summary>
        private string userName;

        /// <summary>
        /// 密码
        /// </summary>
        private string passWord;

        /// <summary>
        /// 外部应用软硬件资源的数据请求数据唯一标识
        /// </summary>
        private string requestId;

        /// <summary>
        /// 请求时间
        /// </summary>
        private string requestTime;

        /// <summary>
        /// 数据接收方代码
        /// </summary>
        private string receiverCode;

        /// <summary>
        /// 数据发送方代码
        /// </summary>
        private string senderCode;

        //服务属性

        /// <summary>
        /// 代码_医护人员
        /// </summary>
        private string providerCode;

        /// <summary>
        /// 角色类别代码，需要维护具体的数据字典
        /// </summary>
        private string professionCategoryCode;

        /// <summary>
        /// 角色类别
        /// </summary>
        private string professionCategoryName;

        /// <summary>
        /// 角色生效起始时间
        /// </summary>
        private string rolesEffectiveTimeStart;

        /// <summary>
        /// 角色生效终止时间
        /// </summary>
        private string rolesEffectiveTimeEnd;

        /// <summary>
        /// 身份证号码
        /// </summary>
        private string identityCardNo;

        /// <summary>
        /// 证件类别编码
        /// </summary>
        private string cardTypeCode;

        /// <summary>
        /// 证件类别名
        /// </summary>
        private string cardTypeName;

        /// <summary>
        /// 姓名
        /// </summary>
        private string providerName;

        /// <summary>
        /// 性别代码
        /// </summary>
        private string sexCode;

        /// <summary>
        /// 性别名
        /// </summary>
        private string sexName;

        /// <summary>
        /// 出生日期
        /// </summary>
        private string birthTime;

        /// <summary>
        /// 科室代码
        /// </summary>
        private string deptCode;

        /// <summary>
        /// 科室名称
        /// </summary>
        private string deptName;

        /// <summary>
        /// 籍贯
        /// </summary>
        private string birthAddress;

        /// <summary>
        /// 申请发起人编码
        /// </summary>
        private string applyPeopleCode;

        /// <summary>
        /// 申请发起人名称
        /// </summary>
        private string applyPeopleName;

        /// <summary>
        /// 申请部门的医疗机构代码
        /// </summary>
        private string deptId;

        /// <summary>
        /// 申请部门的医疗机构联系人姓名
        /// </summary>
        private string deptContactPersonName;

        /// <summary>
        /// 扩展字段 
        /// </summary>
        private Dictionary<string, object> expandMap;

        //属性访问

        /// <summary>
        /// 地址
        /// </summary>
        public string Url
        {
            // Used unchanged as the endpoint by InvokeService.invoke.
            get
            {
                return url;
            }

            set
            {
                url = value;
            }
        }

        /// <summary>
        /// 版本
        /// </summary>
        public string Version
        {
            // Picks the update template folder and, through Service.GetActionByVersion, the action
            // for the same version.
            get
            {
                return version;
            }

            set
            {
                version = value;
            }
        }

        /// <summary>
        /// 调用协议
        /// </summary>
        public string Protocol
        {
            // Passed straight through to InvokeService.invoke.
            get
            {
                return protocol;
            }

            set
            {
                protocol = value;
            }
        }

        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName
        {
            // Reaches the request only through the object handed to XmlUtil.transferXML; the
            // service does not read it itself.
            get
            {
                return userName;
            }

            set
            {
                userName = value;
            }
        }

        /// <summary>
        /// 密码
        /// </summary>
        public string PassWord
        {
            // Plain text, kept for the object's lifetime.
            get
            {
                return passWord;
            }

            set
            {
                passWord = value;
            }
        }

        /// <summary>
        /// 外部应用软硬件资源的数据请求数据唯一标识
        /// </summary>
        public string RequestId
        {
            // No duplicate or format check on assignment.
            get
            {
                return requestId;
            }

            set
            {
                requestId = value;
            }
        }

        /// <summary>
        /// 请求时间
        /// </summary>
        public string RequestTime
        {
            // String form only; not parsed.
            get
            {
                return requestTime;
            }

            set
            {
                requestTime = value;
            }
        }

        /// <summary>
        /// 数据接收方代码
        /// </summary>
        public string ReceiverCode
        {
            // Stored verbatim.
            get
            {
                return receiverCode;
            }

            set
            {
                receiverCode = value;
            }
        }

        /// <summary>
        /// 数据发送方代码
        /// </summary>
        public string SenderCode
        {
            // Stored verbatim.
            get
            {
                return senderCode;
            }

            set
            {
                senderCode = value;
            }
        }

        /// <summary>
        /// Staff code; the setter accepts null, so nothing here ensures the update names a staff
        /// member.
        /// </summary>
        public string ProviderCode
        {
            get
            {
                return providerCode;
            }

            set
            {
                providerCode = value;
            }
        }

        /// <summary>
        /// Role code; not checked against any dictionary here.
        /// </summary>
        public string ProfessionCategoryCode
        {
            get
            {
                return professionCategoryCode;
            }

            set
            {
                professionCategoryCode = value;
            }
        }

        /// <summary>
        /// Role display text, set separately from the code.
        /// </summary>
        public string ProfessionCategoryName
        {
            get
            {
                return professionCategoryName;
            }

            set
            {
                professionCategoryName = value;
            }
        }

        /// <summary>
        /// Start of the role period, kept as a string; no ordering against the end is checked.
        /// </summary>
        public string RolesEffectiveTimeStart
        {
            get
            {
                return rolesEffectiveTimeStart;
            }

            set
            {
                rolesEffectiveTimeStart = value;
            }
        }

        /// <summary>
        /// End of the role period; may be null or earlier than the start without error here.
        /// </summary>
        public string RolesEffectiveTimeEnd
        {
            get
            {
                return rolesEffectiveTimeEnd;
            }

            set
            {
                rolesEffectiveTimeEnd = value;
            }
        }

        /// <summary>
        /// No format or checksum validation.
        /// </summary>
        public string IdentityCardNo
        {
            get
            {
                return identityCardNo;
            }

            set
            {
                identityCardNo = value;
            }
        }

        /// <summary>
        /// Kind of document for IdentityCardNo; the pair is not cross-checked.
        /// </summary>
        public string CardTypeCode
        {
            get
            {
                return cardTypeCode;
            }

            set
            {
                cardTypeCode = value;
            }
        }

        /// <summary>
        /// Set independently of CardTypeCode.
        /// </summary>
        public string CardTypeName
        {
            get
            {
                return cardTypeName;
            }

            set
            {
                cardTypeName = value;
            }
        }

        /// <summary>
        /// Free text.
        /// </summary>
        public string ProviderName
        {
            get
            {
                return providerName;
            }

            set
            {
                providerName = value;
            }
        }

        /// <summary>
        /// Sex code; independent of SexName.
        /// </summary>
        public string SexCode
        {
            get
            {
                return sexCode;
            }

            set
            {
                sexCode = value;
            }
        }

        /// <summary>
        /// Not derived from SexCode.
        /// </summary>
        public string SexName
        {
            get
            {
                return sexName;
            }

            set
            {
                sexName = value;
            }
        }

        /// <summary>
        /// Date kept as a string with no parsing.
        /// </summary>
        public string BirthTime
        {
            get
            {
                return birthTime;
            }

            set
            {
                birthTime = value;
            }
        }

        /// <summary>
        /// Department code, distinct from DeptId.
        /// </summary>
        public string DeptCode
        {
            get
            {
                return deptCode;
            }

            set
            {
                deptCode = value;
            }
        }

        /// <summary>
        /// Display text for DeptCode.
        /// </summary>
        public string DeptName
        {
            get
            {
                return deptName;
            }

            set
            {
                deptName = value;
            }
        }

        /// <summary>
        /// Free text.
        /// </summary>
        public string BirthAddress
        {
            get
            {
                return birthAddress;
            }

            set
            {
                birthAddress = value;
            }
        }

        /// <summary>
        /// Applicant code, independent of ApplyPeopleName.
        /// </summary>
        public string ApplyPeopleCode
        {
            get
            {
                return applyPeopleCode;
            }

            set
            {
                applyPeopleCode = value;
            }
        }

        /// <summary>
        /// Stored as given.
        /// </summary>
        public string ApplyPeopleName
        {
            get
            {
                return applyPeopleName;
            }

            set
            {
                applyPeopleName = value;
            }
        }

        /// <summary>
        /// Stored separately from DeptCode; setting one does not change the other.
        /// </summary>
        public string DeptId
        {
            get
            {
                return deptId;
            }

            set
            {
                deptId = value;
            }
        }

        /// <summary>
        /// Free text.
        /// </summary>
        public string DeptContactPersonName
        {
            get
            {
                return deptContactPersonName;
            }

            set
            {
                deptContactPersonName = value;
            }
        }

        /// <summary>
        /// Holds the caller's dictionary by reference and stays null until assigned.
        /// </summary>
        public Dictionary<string, object> ExpandMap
        {
            get
            {
                return expandMap;
            }

            set
            {
                expandMap = value;
            }
        }
    }
}
