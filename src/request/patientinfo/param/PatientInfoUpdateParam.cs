/*
 * Carries the inputs of a patient information update: connection settings and credentials, message
 * header fields, outpatient and inpatient identifiers, an optional validity window, identity
 * document, name, phone, sex, birth time, a full address and its parts, marital, ethnic and
 * occupation details, work unit, insurance and health record numbers, contact person, insurance
 * and coverage types, patient source and registration id, plus an extension dictionary. Every
 * member sits behind a plain getter and setter with no constructor, so all start null. No [必填] or
 * [可选] mark is enforced, and no field is derived from another.
 */
using System.Collections.Generic;
using System;

namespace transfer.com.solviria.transfer.request.patientinfo.param
{
    /// <summary>
    /// 患者信息修改（对象参数）
    /// </summary>
    public class PatientInfoUpdateParam
    {
        #region 基本属性
        //访问地址
        private string url;
        /// <summary>
        /// Url holds the target address as given; nothing here checks its form.
        /// </summary>
        public string Url
        {
            get { return url; }
            set { this.url = value; }
        }
        //服务版本（对应于前置机使用的版本，不传使用默认值）
        private string version;
        /// <summary>
        /// Version is a plain string with no default filled in here; a null stays null.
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



        //[必填]门诊号
        private string outPatId;
        /// <summary>
        /// OutPatId and PatInHosId further down are both marked required and are stored
        /// independently; nothing here checks that either is set or that they describe the same
        /// patient.
        /// </summary>
        public string OutPatId
        {
            get { return outPatId; }
            set { this.outPatId = value; }
        }

        //[可选]时效时间（现在时间 - 修改时间 < 时效时间）
        private string effectiveTime;
        /// <summary>
        /// The validity rule in the comment is not evaluated in this class: the value is stored as
        /// text with no unit, parsing or comparison, so a stored "30" carries no meaning here as
        /// minutes or days, and any check against the modification time happens wherever the
        /// request is read.
        /// </summary>
        public string EffectiveTime
        {
            get { return effectiveTime; }
            set { this.effectiveTime = value; }
        }
        //[可选]身份证号
        private string identityCardNo;
        /// <summary>
        /// IdentityCardNo is kept apart from CardTypeCode and CardTypeName; nothing checks that the
        /// number fits the document type given.
        /// </summary>
        public string IdentityCardNo
        {
            get { return identityCardNo; }
            set { this.identityCardNo = value; }
        }

        //[可选]证件类型编码
        private string cardTypeCode;
        public string CardTypeCode
        {
            get { return cardTypeCode; }
            set { this.cardTypeCode = value; }
        }


        //[可选]证件类型名称
        private string cardTypeName;
        public string CardTypeName
        {
            get { return cardTypeName; }
            set { this.cardTypeName = value; }
        }


        //[可选]患者姓名
        private string patientName;
        public string PatientName
        {
            get { return patientName; }
            set { this.patientName = value; }
        }

        //[可选]电话号码
        private string telephone;
        /// <summary>
        /// Telephone, WorkTelephone and ContactPhone are three separate numbers held as unchecked
        /// text.
        /// </summary>
        public string Telephone
        {
            get { return telephone; }
            set { this.telephone = value; }
        }


        //[可选]性别编码
        private string sexCode;
        public string SexCode
        {
            get { return sexCode; }
            set { this.sexCode = value; }
        }


        //[可选]性别名称
        private string sexName;
        public string SexName
        {
            get { return sexName; }
            set { this.sexName = value; }
        }


        //[可选]出生时间
        private string birthTime;
        /// <summary>
        /// BirthTime is free text; no date parsing or range check is made.
        /// </summary>
        public string BirthTime
        {
            get { return birthTime; }
            set { this.birthTime = value; }
        }

        //[可选]地址
        private string fullAddressName;
        /// <summary>
        /// FullAddressName is not built from the province, city, area, township, village and house
        /// fields below, nor split into them; each part is set on its own and they can disagree.
        /// </summary>
        public string FullAddressName
        {
            get { return fullAddressName; }
            set { this.fullAddressName = value; }
        }


        //[可选]省份
        private string provinceName;
        public string ProvinceName
        {
            get { return provinceName; }
            set { this.provinceName = value; }
        }


        //[可选]城市
        private string cityName;
        public string CityName
        {
            get { return cityName; }
            set { this.cityName = value; }
        }


        //[可选]区县
        private string areaName;
        public string AreaName
        {
            get { return areaName; }
            set { this.areaName = value; }
        }


        //[可选]乡
        private string countryName;
        public string CountryName
        {
            get { return countryName; }
            set { this.countryName = value; }
        }


        //[可选]村（自然村）
        private string villageName;
        public string VillageName
        {
            get { return villageName; }
            set { this.villageName = value; }
        }


        //[可选]门牌号
        private string houseName;
        public string HouseName
        {
            get { return houseName; }
            set { this.houseName = value; }
        }


        //[可选]邮编
        private string postalCode;
        /// <summary>
        /// PostalCode is text, so leading zeros survive, and its length or digits are not checked.
        /// </summary>
        public string PostalCode
        {
            get { return postalCode; }
            set { this.postalCode = value; }
        }


        //[可选]婚姻状态编码
        private string maritalStatusCode;
        /// <summary>
        /// Marital, ethnic and occupation values each come as a code and name pair that is never
        /// cross-checked.
        /// </summary>
        public string MaritalStatusCode
        {
            get { return maritalStatusCode; }
            set { this.maritalStatusCode = value; }
        }


        //[可选]婚姻状态名称
        private string maritalStatusName;
        public string MaritalStatusName
        {
            get { return maritalStatusName; }
            set { this.maritalStatusName = value; }
        }


        //[可选]民族编码
        private string ethnicGroupCode;
        public string EthnicGroupCode
        {
            get { return ethnicGroupCode; }
            set { this.ethnicGroupCode = value; }
        }


        //[可选]民族名称
        private string ethnicGroupName;
        public string EthnicGroupName
        {
            get { return ethnicGroupName; }
            set { this.ethnicGroupName = value; }
        }


        //[可选]职业分类编码
        private string occupationCode;
        public string OccupationCode
        {
            get { return occupationCode; }
            set { this.occupationCode = value; }
        }


        //[可选]职业分类名称
        private string occupationName;
        public string OccupationName
        {
            get { return occupationName; }
            set { this.occupationName = value; }
        }


        //[可选]工作单位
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


        //[必填]医保卡号
        private string healthCardNumber;
        /// <summary>
        /// HealthCardNumber and HealthCardOrgCode carry [必填] marks, but like every mark here they
        /// are only comments; an unset value stays null.
        /// </summary>
        public string HealthCardNumber
        {
            get { return healthCardNumber; }
            set { this.healthCardNumber = value; }
        }


        //[必填]医保编号
        private string healthCardOrgCode;
        public string HealthCardOrgCode
        {
            get { return healthCardOrgCode; }
            set { this.healthCardOrgCode = value; }
        }


        //[必填]健康档案号
        private string healthRecordNumber;
        /// <summary>
        /// HealthRecordNumber is marked required while HealthRecordOrgCode has no mark at all; the
        /// two are set separately.
        /// </summary>
        public string HealthRecordNumber
        {
            get { return healthRecordNumber; }
            set { this.healthRecordNumber = value; }
        }


        //健康档案机构编码
        private string healthRecordOrgCode;
        public string HealthRecordOrgCode
        {
            get { return healthRecordOrgCode; }
            set { this.healthRecordOrgCode = value; }
        }


        //[可选]联系人关系代码
        private string personalRelationshipCode;
        /// <summary>
        /// Relationship code and name, phone and contact name describe one contact person but are
        /// four separate fields that can be filled in part.
        /// </summary>
        public string PersonalRelationshipCode
        {
            get { return personalRelationshipCode; }
            set { this.personalRelationshipCode = value; }
        }


        //[可选]联系人关系名称
        private string personalRelationshipName;
        public string PersonalRelationshipName
        {
            get { return personalRelationshipName; }
            set { this.personalRelationshipName = value; }
        }


        //[可选]联系人电话
        private string contactPhone;
        public string ContactPhone
        {
            get { return contactPhone; }
            set { this.contactPhone = value; }
        }


        //[可选]联系人姓名
        private string contactName;
        public string ContactName
        {
            get { return contactName; }
            set { this.contactName = value; }
        }


        //[可选]医保险种编码
        private string organizationCode;
        public string OrganizationCode
        {
            get { return organizationCode; }
            set { this.organizationCode = value; }
        }


        //[可选]医保险种名称
        private string organizationName;
        public string OrganizationName
        {
            get { return organizationName; }
            set { this.organizationName = value; }
        }


        //[可选]保障类型代码
        private string coverTypeCode;
        /// <summary>
        /// Coverage type code and name are independent of the insurance type fields above.
        /// </summary>
        public string CoverTypeCode
        {
            get { return coverTypeCode; }
            set { this.coverTypeCode = value; }
        }


        //[可选]保障类型名称
        private string coverTypeName;
        public string CoverTypeName
        {
            get { return coverTypeName; }
            set { this.coverTypeName = value; }
        }


        //[可选]病人来源编码
        private string authorCode;
        public string AuthorCode
        {
            get { return authorCode; }
            set { this.authorCode = value; }
        }


        //[可选]病人来源名称
        private string authorName;
        public string AuthorName
        {
            get { return authorName; }
            set { this.authorName = value; }
        }


        //[必填]住院号
        private string patInHosId;
        public string PatInHosId
        {
            get { return patInHosId; }
            set { this.patInHosId = value; }
        }

        //[可选]挂号ID
        private string registerId;
        /// <summary>
        /// RegisterId is optional and stands apart from the outpatient and inpatient numbers.
        /// </summary>
        public string RegisterId
        {
            get { return registerId; }
            set { this.registerId = value; }
        }

        #endregion
        #region demo 用于拓展属性
        //扩展字段
        private Dictionary<string, object> expandDictionary;
        /// <summary>
        /// ExpandDictionary starts null; a caller must assign a dictionary before adding keys, and
        /// its object values are not type-checked.
        /// </summary>
        public Dictionary<string, object> ExpandDictionary
        {
            get { return expandDictionary; }
            set { this.expandDictionary = value; }
        }
        #endregion

    }
}
