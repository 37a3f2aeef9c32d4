/*
 * Carries a successful provider-information query response: envelope strings without
 * ResponseStatus, a list of ProviderInfosParam entries, applicant and applying-department details,
 * an extension dictionary, and single-provider fields that mirror most of those in
 * ProviderInfosParam. Properties read and write their private fields directly, so the list and
 * dictionary start null and are stored by reference, not copied. Nothing keeps the top-level
 * provider fields in step with any list entry. ProviderInfoQuerySuccessService.Response uses
 * Version for the template path and hands the whole object to XmlUtil.transferXML.
 */
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.response.medicalstaff.param
{
    public class ProviderInfoQuerySuccessParam
    {
        /**
         *版本号
         */
        private string version;
        /**
         * 响应流水号
         */
        private string responseId;
        /**
         * 响应时间
         */
        private string responseTime;
        /**
         * 接收方编码
         */
        private string receiverCode;
        /**
         * 发送方编码
         */
        private string senderCode;
        /**
         * 关联响应流水号
         */
        private string requestId;
        /**
         * 接口名称编码
         */
        private string resultsName;

        /**
         * 医务人员信息列表
         */
        private List<ProviderInfosParam> providerInfosParamLists;
        /**
         * 申请人编码
         */
        private string applyPeopleCode;
        /**
         * 申请人姓名
         */
        private string applyPeopleName;
        /**
         * 申请科室ID
         */
        private string deptId;
        /**
         * 申请科室名称
         */
        private string deptName;
        /**
         * 科室联系人姓名
         */
        private string deptContactPersonName;
        /**
         * 拓展信息
         */
        private Dictionary<string, object> expandDictionary;
        /**
         * 执业医生ID
         */
        private string providerCode;
        /**
         * 专业类别代码
         */
        private string professionCategoryCode;
        /**
         * 专业类别名称
         */
        private string professionCategoryName;
        /**
         * 角色有效时间-开始时间
         */
        private string rolesEffectiveTimeStart;
        /**
         * 角色有效时间-结束时间
         */
        private string rolesEffectiveTimeEnd;
        /**
         * 证件号
         */
        private string identityCardNo;
        /**
         * 姓名
         */
        private string providerName;
        /**
         * 性别编码
         */
        private string sexCode;
        /**
         * 性别名称
         */
        private string sexName;
        /**
         * 出生日期
         */
        private string birthTime;
        /**
         * 职能科室编码
         */
        private string deptCode;

        /// <summary>
        /// Joined into the path between RESPONSE_TEMPLATE_PATH and SUCCESS by
        /// ProviderInfoQuerySuccessService.Response, so it selects the success template.
        /// </summary>
        public string Version
        {
            get { return version; }
            set { version = value; }
        }

        public string ResponseId
        {
            get { return responseId; }
            set { responseId = value; }
        }

        public string ResponseTime
        {
            get { return responseTime; }
            set { responseTime = value; }
        }

        public string ReceiverCode
        {
            get { return receiverCode; }
            set { receiverCode = value; }
        }

        public string SenderCode
        {
            get { return senderCode; }
            set { senderCode = value; }
        }

        public string RequestId
        {
            get { return requestId; }
            set { requestId = value; }
        }

        public string ResultsName
        {
            get { return resultsName; }
            set { resultsName = value; }
        }

        /// <summary>
        /// The getter returns the stored list itself, so items added through it change this object.
        /// The value is null until a list is assigned, and an empty list stays empty.
        /// </summary>
        public List<ProviderInfosParam> ProviderInfosParamLists
        {
            get { return providerInfosParamLists; }
            set { providerInfosParamLists = value; }
        }

        /// <summary>
        /// Applicant code and name are set separately; nothing links them.
        /// </summary>
        public string ApplyPeopleCode
        {
            get { return applyPeopleCode; }
            set { applyPeopleCode = value; }
        }

        public string ApplyPeopleName
        {
            get { return applyPeopleName; }
            set { applyPeopleName = value; }
        }

        /// <summary>
        /// DeptId and DeptName describe the applying department and are separate from DeptCode,
        /// which sits with the provider fields below.
        /// </summary>
        public string DeptId
        {
            get { return deptId; }
            set { deptId = value; }
        }

        public string DeptName
        {
            get { return deptName; }
            set { deptName = value; }
        }

        public string DeptContactPersonName
        {
            get { return deptContactPersonName; }
            set { deptContactPersonName = value; }
        }

        /// <summary>
        /// Values are typed object, so anything can be stored. The dictionary is kept by reference
        /// and is null until set.
        /// </summary>
        public Dictionary<string, object> ExpandDictionary
        {
            get { return expandDictionary; }
            set { expandDictionary = value; }
        }

        /// <summary>
        /// Starts the single-provider fields. They repeat code, profession category, validity
        /// times, identity number, name, sex, birth time and DeptCode from ProviderInfosParam, but
        /// lack its card type fields and BirthAddress.
        /// </summary>
        public string ProviderCode
        {
            get { return providerCode; }
            set { providerCode = value; }
        }

        public string ProfessionCategoryCode
        {
            get { return professionCategoryCode; }
            set { professionCategoryCode = value; }
        }

        public string ProfessionCategoryName
        {
            get { return professionCategoryName; }
            set { professionCategoryName = value; }
        }

        /// <summary>
        /// Start and end are both strings, and no check ensures the start is not after the end.
        /// </summary>
        public string RolesEffectiveTimeStart
        {
            get { return rolesEffectiveTimeStart; }
            set { rolesEffectiveTimeStart = value; }
        }

        public string RolesEffectiveTimeEnd
        {
            get { return rolesEffectiveTimeEnd; }
            set { rolesEffectiveTimeEnd = value; }
        }

        /// <summary>
        /// Stored without masking or format check.
        /// </summary>
        public string IdentityCardNo
        {
            get { return identityCardNo; }
            set { identityCardNo = value; }
        }

        public string ProviderName
        {
            get { return providerName; }
            set { providerName = value; }
        }

        /// <summary>
        /// SexCode and SexName are independent; setting one leaves the other unchanged.
        /// </summary>
        public string SexCode
        {
            get { return sexCode; }
            set { sexCode = value; }
        }

        public string SexName
        {
            get { return sexName; }
            set { sexName = value; }
        }

        /// <summary>
        /// Text, not a date type, so any format is accepted.
        /// </summary>
        public string BirthTime
        {
            get { return birthTime; }
            set { birthTime = value; }
        }

        public string DeptCode
        {
            get { return deptCode; }
            set { deptCode = value; }
        }
    }
}
