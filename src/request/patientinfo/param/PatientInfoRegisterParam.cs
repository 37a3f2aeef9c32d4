/*
 * Holds everything needed to send a patient registration, all as plain strings: connection and
 * header settings first, then the patient's identity, contact details, address, demographic codes,
 * health card and record numbers, contact person, organization, cover type and author.
 * PatientInfoRegisterService reads only Url, Version and Protocol directly. It passes the whole
 * object with a template path to XmlUtil.transferXML, so the remaining members reach the request
 * through that template step. Every member is a plain get/set pair with no checks, and each starts
 * null until the caller sets it.
 */
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.patientinfo.param
{
    /// <summary>
    /// 	患者登记接口
    /// </summary>
    public class PatientInfoRegisterParam
    {
        /// <summary>
        /// The nine fields from url to senderCode repeat the connection and header fields of the
        /// other request parameter classes. Version matters most, because the service builds both
        /// the template path and the action from it.
        /// </summary>
        private string url;
        private string version;
        private string protocol;
        private string userName;
        private string passWord;
        private string requestId;
        private string requestTime;
        private string receiverCode;
        private string senderCode;
        /// <summary>
        /// OutPatId, IdentityCardNo and the card type pair identify the patient; EffectiveTime is
        /// text and is not parsed or compared with any other time here.
        /// </summary>
        private string outPatId;
        private string effectiveTime;
        private string identityCardNo;
        /// <summary>
        /// Each Code field is paired with a Name field, for example CardTypeCode with CardTypeName.
        /// The class does not keep the two in step, so a caller that changes one must change the
        /// other itself.
        /// </summary>
        private string cardTypeCode;
        private string cardTypeName;
        private string patientName;
        private string telephone;
        private string sexCode;
        private string sexName;
        /// <summary>
        /// BirthTime is a string, so its format is set by the caller and not checked here; an
        /// invalid date is stored as given.
        /// </summary>
        private string birthTime;
        /// <summary>
        /// FullAddressName is held separately from the province, city, area, country, village and
        /// house parts. Nothing joins the parts into it or splits it into them, so the caller
        /// decides whether to fill one, the other or both.
        /// </summary>
        private string fullAddressName;
        private string provinceName;
        private string cityName;
        private string areaName;
        private string countryName;
        private string villageName;
        private string houseName;
        /// <summary>
        /// PostalCode is stored as text, which keeps any leading zeros that a numeric type would
        /// drop.
        /// </summary>
        private string postalCode;
        /// <summary>
        /// Marital status, ethnic group and occupation follow the same code and name pairing, with
        /// no lookup tying a code to its name.
        /// </summary>
        private string maritalStatusCode;
        private string maritalStatusName;
        private string ethnicGroupCode;
        private string ethnicGroupName;
        private string occupationCode;
        private string occupationName;
        /// <summary>
        /// Work unit and work telephone are kept apart from the Telephone field above, and setting
        /// one does not fill in the other.
        /// </summary>
        private string workUnitName;
        private string workTelephone;
        /// <summary>
        /// Each health card and health record number is paired with an org code field, and the
        /// class does not require that code when a number is set.
        /// </summary>
        private string healthCardNumber;
        private string healthCardOrgCode;
        private string healthRecordNumber;
        private string healthRecordOrgCode;
        /// <summary>
        /// The relationship pair, ContactPhone and ContactName are four independent fields, and any
        /// of them may be left null.
        /// </summary>
        private string personalRelationshipCode;
        private string personalRelationshipName;
        private string contactPhone;
        private string contactName;
        /// <summary>
        /// OrganizationCode and OrganizationName, and the cover type pair after them, follow the
        /// same code and name pairing and are not checked against each other.
        /// </summary>
        private string organizationCode;
        private string organizationName;
        private string coverTypeCode;
        private string coverTypeName;
        /// <summary>
        /// The author pair, patInHosId and registerId match the same-named fields in
        /// PatientInfoMergeParam, so a caller mapping between the two classes can copy them across
        /// one to one.
        /// </summary>
        private string authorCode;
        private string authorName;
        private string patInHosId;
        private string registerId;
        /// <summary>
        /// Extra key/value pairs start null. The setter keeps the caller's dictionary itself, not a
        /// copy, so changes made to it after assignment are seen by the next use of this object.
        /// </summary>
        private Dictionary<string, object> expandDictionary;

        public string Url
        {
            get => url;
            set => url = value;
        }

        public string Version
        {
            get => version;
            set => version = value;
        }

        public string Protocol
        {
            get => protocol;
            set => protocol = value;
        }

        public string UserName
        {
            get => userName;
            set => userName = value;
        }

        public string PassWord
        {
            get => passWord;
            set => passWord = value;
        }

        public string RequestId
        {
            get => requestId;
            set => requestId = value;
        }

        public string RequestTime
        {
            get => requestTime;
            set => requestTime = value;
        }

        public string ReceiverCode
        {
            get => receiverCode;
            set => receiverCode = value;
        }

        public string SenderCode
        {
            get => senderCode;
            set => senderCode = value;
        }

        public string OutPatId
        {
            get => outPatId;
            set => outPatId = value;
        }

        public string EffectiveTime
        {
            get => effectiveTime;
            set => effectiveTime = value;
        }

        public string IdentityCardNo
        {
            get => identityCardNo;
            set => identityCardNo = value;
        }

        public string CardTypeCode
        {
            get => cardTypeCode;
            set => cardTypeCode = value;
        }

        public string CardTypeName
        {
            get => cardTypeName;
            set => cardTypeName = value;
        }

        public string PatientName
        {
            get => patientName;
            set => patientName = value;
        }

        public string Telephone
        {
            get => telephone;
            set => telephone = value;
        }

        public string SexCode
        {
            get => sexCode;
            set => sexCode = value;
        }

        public string SexName
        {
            get => sexName;
            set => sexName = value;
        }

        public string BirthTime
        {
            get => birthTime;
            set => birthTime = value;
        }

        public string FullAddressName
        {
            get => fullAddressName;
            set => fullAddressName = value;
        }

        public string ProvinceName
        {
            get => provinceName;
            set => provinceName = value;
        }

        public string CityName
        {
            get => cityName;
            set => cityName = value;
        }

        public string AreaName
        {
            get => areaName;
            set => areaName = value;
        }

        public string CountryName
        {
            get => countryName;
            set => countryName = value;
        }

        public string VillageName
        {
            get => villageName;
            set => villageName = value;
        }

        public string HouseName
        {
            get => houseName;
            set => houseName = value;
        }

        public string PostalCode
        {
            get => postalCode;
            set => postalCode = value;
        }

        public string MaritalStatusCode
        {
            get => maritalStatusCode;
            set => maritalStatusCode = value;
        }

        public string MaritalStatusName
        {
            get => maritalStatusName;
            set => maritalStatusName = value;
        }

        public string EthnicGroupCode
        {
            get => ethnicGroupCode;
            set => ethnicGroupCode = value;
        }

        public string EthnicGroupName
        {
            get => ethnicGroupName;
            set => ethnicGroupName = value;
        }

        public string OccupationCode
        {
            get => occupationCode;
            set => occupationCode = value;
        }

        public string OccupationName
        {
            get => occupationName;
            set => occupationName = value;
        }

        public string WorkUnitName
        {
            get => workUnitName;
            set => workUnitName = value;
        }

        public string WorkTelephone
        {
            get => workTelephone;
            set => workTelephone = value;
        }

        public string HealthCardNumber
        {
            get => healthCardNumber;
            set => healthCardNumber = value;
        }

        public string HealthCardOrgCode
        {
            get => healthCardOrgCode;
            set => healthCardOrgCode = value;
        }

        public string HealthRecordNumber
        {
            get => healthRecordNumber;
            set => healthRecordNumber = value;
        }

        public string HealthRecordOrgCode
        {
            get => healthRecordOrgCode;
            set => healthRecordOrgCode = value;
        }

        public string PersonalRelationshipCode
        {
            get => personalRelationshipCode;
            set => personalRelationshipCode = value;
        }

        public string PersonalRelationshipName
        {
            get => personalRelationshipName;
            set => personalRelationshipName = value;
        }

        public string ContactPhone
        {
            get => contactPhone;
            set => contactPhone = value;
        }

        public string ContactName
        {
            get => contactName;
            set => contactName = value;
        }

        public string OrganizationCode
        {
            get => organizationCode;
            set => organizationCode = value;
        }

        public string OrganizationName
        {
            get => organizationName;
            set => organizationName = value;
        }

        public string CoverTypeCode
        {
            get => coverTypeCode;
            set => coverTypeCode = value;
        }

        public string CoverTypeName
        {
            get => coverTypeName;
            set => coverTypeName = value;
        }

        public string AuthorCode
        {
            get => authorCode;
            set => authorCode = value;
        }

        public string AuthorName
        {
            get => authorName;
            set => authorName = value;
        }

        public string PatInHosId
        {
            get => patInHosId;
            set => patInHosId = value;
        }

        public string RegisterId
        {
            get => registerId;
            set => registerId = value;
        }

        public Dictionary<string, object> ExpandDictionary
        {
            get => expandDictionary;
            set => expandDictionary = value;
        }
    }
}
