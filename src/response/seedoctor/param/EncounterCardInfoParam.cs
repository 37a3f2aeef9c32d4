using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.response.seedoctor.param
{
    /// <summary>
    /// 就诊卡过时档参数类 
    /// </summary>
    public class EncounterCardInfoParam
    {
        /// <summary>
        /// 门诊号（唯一性）
        /// </summary>
        private String outPatCode;

        /// <summary>
        /// 卡状态
        /// </summary>
        private String cardStatus;

        /// <summary>
        /// 有效时间
        /// </summary>
        private String effectiveTime;

        /// <summary>
        /// 身份证号
        /// </summary>
        private String identityCardNo;

        /// <summary>
        /// 病人姓名
        /// </summary>
        private String patientName;

        /// <summary>
        /// 电话
        /// </summary>
        private String telephone;

        /// <summary>
        /// 性别代码
        /// </summary>
        private String sexCode;

        /// <summary>
        /// 性别名称
        /// </summary>
        private String sexName;

        /// <summary>
        /// 出生日期
        /// </summary>
        private String birthTime;

        /// <summary>
        /// 全地址
        /// </summary>
        private String fullAddressName;

        /// <summary>
        /// 省名称
        /// </summary>
        private String provinceName;

        /// <summary>
        /// 市名称
        /// </summary>
        private String cityName;

        /// <summary>
        /// 区名称
        /// </summary>
        private String areaName;

        /// <summary>
        /// 乡镇名称
        /// </summary>
        private String countryName;

        /// <summary>
        /// 街道/村名称
        /// </summary>
        private String villageName;

        /// <summary>
        /// 门牌/小区名称
        /// </summary>
        private String houseName;

        /// <summary>
        /// 邮政编码
        /// </summary>
        private String postalCode;

        /// <summary>
        /// 婚姻状况代码
        /// </summary>
        private String maritalStatusCode;

        /// <summary>
        /// 婚姻状况名称
        /// </summary>
        private String maritalStatusName;

        /// <summary>
        /// 民族代码
        /// </summary>
        private String ethnicGroupCode;

        /// <summary>
        /// 民族名称
        /// </summary>
        private String ethnicGroupName;

        /// <summary>
        /// 职业代码
        /// </summary>
        private String occupationCode;

        /// <summary>
        /// 职业名称
        /// </summary>
        private String occupationName;

        /// <summary>
        /// 工作单位名称
        /// </summary>
        private String workUnitName;

        /// <summary>
        /// 工作单位电话
        /// </summary>
        private String workTelephone;

        /// <summary>
        /// 联系人关系代码
        /// </summary>
        private String personalRelationshipCode;

        /// <summary>
        /// 联系人关系名称
        /// </summary>
        private String personalRelationshipName;

        /// <summary>
        /// 联系人电话
        /// </summary>
        private String contactPhone;

        /// <summary>
        /// 联系人名称
        /// </summary>
        private String contactName;

        /// <summary>
        /// 登记机构代码
        /// </summary>
        private String organizationCode;

        /// <summary>
        /// 登记机构名称
        /// </summary>
        private String organizationName;

        /// <summary>
        /// 卡类型代码
        /// </summary>
        private String coverTypeCode;

        /// <summary>
        /// 卡类型名称
        /// </summary>
        private String coverTypeName;

        /// <summary>
        /// 创建人
        /// </summary>
        private String creatorId;

        /// <summary>
        /// 创建人名称
        /// </summary>
        private String creator;

        /// <summary>
        /// 机构标识
        /// </summary>
        private String hospitalCode;

        /// <summary>
        /// 机构名称
        /// </summary>
        private String hospitalName;

        /// <summary>
        /// 扩展字段，根据社区需求扩展相关内容，以键值对方式扩展
        /// </summary>
        private Dictionary<String, Object> expandDictionary;

        /// <summary>
        /// 门诊号（唯一性）
        /// </summary>
        public string OutPatCode
        {
            // Every field in this class is a string with no default and no check, so an unset
            // value stays null until a caller assigns it.
            get { return outPatCode; }
            set { outPatCode = value; }
        }

        /// <summary>
        /// 卡状态
        /// </summary>
        public string CardStatus
        {
            get { return cardStatus; }
            set { cardStatus = value; }
        }

        /// <summary>
        /// 有效时间
        /// </summary>
        public string EffectiveTime
        {
            // Stored as text exactly as given; no date format is parsed or enforced here.
            get { return effectiveTime; }
            set { effectiveTime = value; }
        }

        /// <summary>
        /// 身份证号
        /// </summary>
        public string IdentityCardNo
        {
            get { return identityCardNo; }
            set { identityCardNo = value; }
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
        /// 电话
        /// </summary>
        public string Telephone
        {
            get { return telephone; }
            set { telephone = value; }
        }

        /// <summary>
        /// 性别代码
        /// </summary>
        public string SexCode
        {
            get { return sexCode; }
            set { sexCode = value; }
        }

        /// <summary>
        /// 性别名称
        /// </summary>
        public string SexName
        {
            get { return sexName; }
            set { sexName = value; }
        }

        /// <summary>
        /// 出生日期
        /// </summary>
        public string BirthTime
        {
            // Birth date is kept as text, so any format the caller supplies passes through
            // unchanged.
            get { return birthTime; }
            set { birthTime = value; }
        }

        /// <summary>
        /// 全地址
        /// </summary>
        public string FullAddressName
        {
            get { return fullAddressName; }
            set { fullAddressName = value; }
        }

        /// <summary>
        /// 省名称
        /// </summary>
        public string ProvinceName
        {
            get { return provinceName; }
            set { provinceName = value; }
        }

        /// <summary>
        /// 市名称
        /// </summary>
        public string CityName
        {
            get { return cityName; }
            set { cityName = value; }
        }

        /// <summary>
        /// 区名称
        /// </summary>
        public string AreaName
        {
            get { return areaName; }
            set { areaName = value; }
        }

        /// <summary>
        /// 乡镇名称
        /// </summary>
        public string CountryName
        {
            get { return countryName; }
            set { countryName = value; }
        }

        /// <summary>
        /// 街道/村名称
        /// </summary>
        public string VillageName
        {
            get { return villageName; }
            set { villageName = value; }
        }

        /// <summary>
        /// 门牌/小区名称
        /// </summary>
        public string HouseName
        {
            get { return houseName; }
            set { houseName = value; }
        }

        /// <summary>
        /// 邮政编码
        /// </summary>
        public string PostalCode
        {
            get { return postalCode; }
            set { postalCode = value; }
        }

        /// <summary>
        /// 婚姻状况代码
        /// </summary>
        public string MaritalStatusCode
        {
            get { return maritalStatusCode; }
            set { maritalStatusCode = value; }
        }

        /// <summary>
        /// 婚姻状况名称
        /// </summary>
        public string MaritalStatusName
        {
            get { return maritalStatusName; }
            set { maritalStatusName = value; }
        }

        /// <summary>
        /// 民族代码
        /// </summary>
        public string EthnicGroupCode
        {
            get { return ethnicGroupCode; }
            set { ethnicGroupCode = value; }
        }

        /// <summary>
        /// 民族名称
        /// </summary>
        public string EthnicGroupName
        {
            get { return ethnicGroupName; }
            set { ethnicGroupName = value; }
        }

        /// <summary>
        /// 职业代码
        /// </summary>
        public string OccupationCode
        {
            get { return occupationCode; }
            set { occupationCode = value; }
        }

        /// <summary>
        /// 职业名称
        /// </summary>
        public string OccupationName
        {
            get { return occupationName; }
            set { occupationName = value; }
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
        /// 联系人关系代码
        /// </summary>
        public string PersonalRelationshipCode
        {
            get { return personalRelationshipCode; }
            set { personalRelationshipCode = value; }
        }

        /// <summary>
        /// 联系人关系名称
        /// </summary>
        public string PersonalRelationshipName
        {
            get { return personalRelationshipName; }
            set { personalRelationshipName = value; }
        }

        /// <summary>
        /// 联系人电话
        /// </summary>
        public string ContactPhone
        {
            get { return contactPhone; }
            set { contactPhone = value; }
        }

        /// <summary>
        /// 联系人名称
        /// </summary>
        public string ContactName
        {
            get { return contactName; }
            set { contactName = value; }
        }

        /// <summary>
        /// 登记机构代码
        /// </summary>
        public string OrganizationCode
        {
            get { return organizationCode; }
            set { organizationCode = value; }
        }

        /// <summary>
        /// 登记机构名称
        /// </summary>
        public string OrganizationName
        {
            get { return organizationName; }
            set { organizationName = value; }
        }

        /// <summary>
        /// 卡类型代码
        /// </summary>
        public string CoverTypeCode
        {
            get { return coverTypeCode; }
            set { coverTypeCode = value; }
        }

        /// <summary>
        /// 卡类型名称
        /// </summary>
        public string CoverTypeName
        {
            get { return coverTypeName; }
            set { coverTypeName = value; }
        }

        /// <summary>
        /// 创建人
        /// </summary>
        public string CreatorId
        {
            get { return creatorId; }
            set { creatorId = value; }
        }

        /// <summary>
        /// 创建人名称
        /// </summary>
        public string Creator
        {
            get { return creator; }
            set { creator = value; }
        }

        /// <summary>
        /// 机构标识
        /// </summary>
        public string HospitalCode
        {
            get { return hospitalCode; }
            set { hospitalCode = value; }
        }

        /// <summary>
        /// 机构名称
        /// </summary>
        public string HospitalName
        {
            get { return hospitalName; }
            set { hospitalName = value; }
        }

        /// <summary>
        /// 扩展字段，根据社区需求扩展相关内容，以键值对方式扩展
        /// </summary>
        public Dictionary<String, Object> ExpandDictionary
        {
            // Null until assigned; the getter hands out the same dictionary instance, so changes
            // made through it are seen by every holder of this object.
            get { return expandDictionary; }
            set { expandDictionary = value; }
        }
    }
}
