/*
 * Describes one provider inside ProviderInfoQuerySuccessParam.ProviderInfosParamLists: code,
 * profession category, role validity period, identity card number and type, name, sex, birth
 * details, department and an extension dictionary. All members are pass-through properties over
 * private fields with no validation; strings start null, and the dictionary stays null until
 * assigned. ProviderInfoQuerySuccessParam repeats most of these fields at its top level but never
 * reads or writes any entry of this type.
 */
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.response.medicalstaff.param
{
    public class ProviderInfosParam
    {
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
         * 证件类型编码
         */
        private string cardTypeCode;
        /**
         * 证件类型名称
         */
        private string cardTypeName;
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
        /**
         * 职能科室名称
         */
        private string deptName;
        /**
         * 出生地址
         */
        private string birthAddress;
        /**
         * 拓展信息
         */
        private Dictionary<string, object> expandDictionary;

        /// <summary>
        /// A plain string; nothing checks it for uniqueness across the entries in a list.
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
        /// RolesEffectiveTimeStart and RolesEffectiveTimeEnd are free text; no format or ordering
        /// check is made.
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
        /// The number alone does not say what kind of document it is; CardTypeCode and CardTypeName
        /// carry that, and all three are set independently.
        /// </summary>
        public string IdentityCardNo
        {
            get { return identityCardNo; }
            set { identityCardNo = value; }
        }

        public string CardTypeCode
        {
            get { return cardTypeCode; }
            set { cardTypeCode = value; }
        }

        public string CardTypeName
        {
            get { return cardTypeName; }
            set { cardTypeName = value; }
        }

        public string ProviderName
        {
            get { return providerName; }
            set { providerName = value; }
        }

        /// <summary>
        /// Sex code and name are separate fields with no mapping between them.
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
        /// Kept as text, like the role validity times.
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

        /// <summary>
        /// DeptCode and DeptName are assigned independently; nothing checks that they match.
        /// </summary>
        public string DeptName
        {
            get { return deptName; }
            set { deptName = value; }
        }

        public string BirthAddress
        {
            get { return birthAddress; }
            set { birthAddress = value; }
        }

        /// <summary>
        /// The setter stores the reference without copying, so assigning one dictionary to two
        /// entries makes them share it.
        /// </summary>
        public Dictionary<string, object> ExpandDictionary
        {
            get { return expandDictionary; }
            set { expandDictionary = value; }
        }
    }
}
