using System;

namespace transfer.com.solviria.transfer.response.patientinfo.param
{
    /// <summary>
    /// 病人信息查询成功参数类
    /// </summary>
    public class PatientInfoQuerySuccessParam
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
        /// 请求编号
        /// </summary>
        private String requestId;

        /// <summary>
        /// 应答结果码
        /// </summary>
        private String resultsName;

        /// <summary>
        /// 病人编号
        /// </summary>
        private String outPatId;

        /// <summary>
        /// 有效时间
        /// </summary>
        private String effectiveTime;

        /// <summary>
        /// 身份证号
        /// </summary>
        private String identityCardNo;

        /// <summary>
        /// 卡类型代码
        /// </summary>
        private String cardTypeCode;

        /// <summary>
        /// 卡类型名称
        /// </summary>
        private String cardTypeName;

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
        /// 健康卡卡号
        /// </summary>
        private String healthCardNumber;

        /// <summary>
        /// 健康卡发卡机构标识
        /// </summary>
        private String healthCardOrgCode;

        /// <summary>
        /// 居民健康档案
        /// </summary>
        private String healthRecordNumber;

        /// <summary>
        /// 居民健康档案机构标识
        /// </summary>
        private String healthRecordOrgCode;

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
        /// 结果匹配度
        /// </summary>
        private String matchDegree;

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
        private String authorCode;

        /// <summary>
        /// 创建人名称
        /// </summary>
        private String authorName;

        /// <summary>
        /// 检索编号
        /// </summary>
        private String searchId;

        /// <summary>
        /// 检索应答代码
        /// </summary>
        private String searchResponseCode;

        /// <summary>
        /// 返回结果数
        /// </summary>
        private String searchResultNum;

        /// <summary>
        /// 版本号
        /// </summary>
        public string Version
        {
            // PatientInfoQuerySuccessService joins this value into the template path, so it must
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
        /// 病人编号
        /// </summary>
        public string OutPatId
        {
            // Here the patient number is OutPatId, while the encounter card class keys on
            // OutPatCode; the two classes are not interchangeable.
            get { return outPatId; }
            set { outPatId = value; }
        }

        /// <summary>
        /// 有效时间
        /// </summary>
        public string EffectiveTime
        {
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
        /// 卡类型代码
        /// </summary>
        public string CardTypeCode
        {
            // CardType and CoverType are two separate code and name pairs, and each pair is set
            // independently.
            get { return cardTypeCode; }
            set { cardTypeCode = value; }
        }

        /// <summary>
        /// 卡类型名称
        /// </summary>
        public string CardTypeName
        {
            get { return cardTypeName; }
            set { cardTypeName = value; }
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
        /// 健康卡卡号
        /// </summary>
        public string HealthCardNumber
        {
            get { return healthCardNumber; }
            set { healthCardNumber = value; }
        }

        /// <summary>
        /// 健康卡发卡机构标识
        /// </summary>
        public string HealthCardOrgCode
        {
            get { return healthCardOrgCode; }
            set { healthCardOrgCode = value; }
        }

        /// <summary>
        /// 居民健康档案
        /// </summary>
        public string HealthRecordNumber
        {
            get { return healthRecordNumber; }
            set { healthRecordNumber = value; }
        }

        /// <summary>
        /// 居民健康档案机构标识
        /// </summary>
        public string HealthRecordOrgCode
        {
            get { return healthRecordOrgCode; }
            set { healthRecordOrgCode = value; }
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
        /// 结果匹配度
        /// </summary>
        public string MatchDegree
        {
            // Match degree is free text; no range or number format is enforced here.
            get { return matchDegree; }
            set { matchDegree = value; }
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
        public string AuthorCode
        {
            // Named AuthorCode and AuthorName here, where the encounter card class uses CreatorId
            // and Creator for the same kind of data.
            get { return authorCode; }
            set { authorCode = value; }
        }

        /// <summary>
        /// 创建人名称
        /// </summary>
        public string AuthorName
        {
            get { return authorName; }
            set { authorName = value; }
        }

        /// <summary>
        /// 检索编号
        /// </summary>
        public string SearchId
        {
            get { return searchId; }
            set { searchId = value; }
        }

        /// <summary>
        /// 检索应答代码
        /// </summary>
        public string SearchResponseCode
        {
            get { return searchResponseCode; }
            set { searchResponseCode = value; }
        }

        /// <summary>
        /// 返回结果数
        /// </summary>
        public string SearchResultNum
        {
            // Result count is a string set by the caller and is not tied to any collection in this
            // class.
            get { return searchResultNum; }
            set { searchResultNum = value; }
        }
    }
}
