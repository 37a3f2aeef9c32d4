/*
 * Carries an add request for a single card record: the nine shared header strings, then the card's
 * status and effective time, the holder's identity, demographics, address, work and contact
 * details, organization and cover type, the creator, and a dictionary for extra keys. Unlike the
 * discharge and in-patient add requests, it holds one flat record rather than a list. Every
 * property is a plain get/set over a private field, so values pass through unchanged and unset
 * ones stay null.
 */
using System;
using System.Collections.Generic;
namespace transfer.com.solviria.transfer.request.seedoctor.param
{
    public class EncounterCardInfoAddParam
    {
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
        /// OutPatCode, CardStatus and EffectiveTime describe the card itself; all three are free
        /// text, so status values and the time format are not constrained here.
        /// </summary>
        private string outPatCode;
        private string cardStatus;
        private string effectiveTime;
        private string identityCardNo;
        private string patientName;
        private string telephone;
        private string sexCode;
        private string sexName;
        /// <summary>
        /// BirthTime is a string like every other date in this class, so no parsing or range check
        /// happens when it is set.
        /// </summary>
        private string birthTime;
        /// <summary>
        /// FullAddressName is kept alongside the separate province-to-house parts and PostalCode;
        /// neither is built from the other, so a caller changing one must update the rest to keep
        /// them in step.
        /// </summary>
        private string fullAddressName;
        private string provinceName;
        private string cityName;
        private string areaName;
        private string countryName;
        private string villageName;
        private string houseName;
        private string postalCode;
        /// <summary>
        /// Marital status, ethnic group and occupation each come as a code and name pair; the class
        /// does not look up one from the other, so both halves must be supplied.
        /// </summary>
        private string maritalStatusCode;
        private string maritalStatusName;
        private string ethnicGroupCode;
        private string ethnicGroupName;
        private string occupationCode;
        private string occupationName;
        private string workUnitName;
        private string workTelephone;
        /// <summary>
        /// Relationship, contact phone and contact name are kept apart from the holder's own
        /// Telephone and WorkTelephone fields, with no format check on any of them.
        /// </summary>
        private string personalRelationshipCode;
        private string personalRelationshipName;
        private string contactPhone;
        private string contactName;
        private string organizationCode;
        private string organizationName;
        private string coverTypeCode;
        private string coverTypeName;
        /// <summary>
        /// CreatorId and Creator are ordinary settable strings; nothing fills them automatically
        /// when the object is built.
        /// </summary>
        private string creatorId;
        private string creator;
        /// <summary>
        /// Extra key-value pairs beyond the named fields; null until assigned, and the dictionary
        /// is kept by reference, so later changes by the caller show through.
        /// </summary>
        private Dictionary<string, object> expandDictionary;
        public string Url { get => url; set => url = value; }
        public string Version { get => version; set => version = value; }
        public string Protocol { get => protocol; set => protocol = value; }
        public string UserName { get => userName; set => userName = value; }
        public string PassWord { get => passWord; set => passWord = value; }
        public string RequestId { get => requestId; set => requestId = value; }
        public string RequestTime { get => requestTime; set => requestTime = value; }
        public string ReceiverCode { get => receiverCode; set => receiverCode = value; }
        public string SenderCode { get => senderCode; set => senderCode = value; }
        public string OutPatCode { get => outPatCode; set => outPatCode = value; }
        public string CardStatus { get => cardStatus; set => cardStatus = value; }
        public string EffectiveTime { get => effectiveTime; set => effectiveTime = value; }
        public string IdentityCardNo { get => identityCardNo; set => identityCardNo = value; }
        public string PatientName { get => patientName; set => patientName = value; }
        public string Telephone { get => telephone; set => telephone = value; }
        public string SexCode { get => sexCode; set => sexCode = value; }
        public string SexName { get => sexName; set => sexName = value; }
        public string BirthTime { get => birthTime; set => birthTime = value; }
        public string FullAddressName { get => fullAddressName; set => fullAddressName = value; }
        public string ProvinceName { get => provinceName; set => provinceName = value; }
        public string CityName { get => cityName; set => cityName = value; }
        public string AreaName { get => areaName; set => areaName = value; }
        public string CountryName { get => countryName; set => countryName = value; }
        public string VillageName { get => villageName; set => villageName = value; }
        public string HouseName { get => houseName; set => houseName = value; }
        public string PostalCode { get => postalCode; set => postalCode = value; }
        public string MaritalStatusCode { get => maritalStatusCode; set => maritalStatusCode = value; }
        public string MaritalStatusName { get => maritalStatusName; set => maritalStatusName = value; }
        public string EthnicGroupCode { get => ethnicGroupCode; set => ethnicGroupCode = value; }
        public string EthnicGroupName { get => ethnicGroupName; set => ethnicGroupName = value; }
        public string OccupationCode { get => occupationCode; set => occupationCode = value; }
        public string OccupationName { get => occupationName; set => occupationName = value; }
        public string WorkUnitName { get => workUnitName; set => workUnitName = value; }
        public string WorkTelephone { get => workTelephone; set => workTelephone = value; }
        public string PersonalRelationshipCode { get => personalRelationshipCode; set => personalRelationshipCode = value; }
        public string PersonalRelationshipName { get => personalRelationshipName; set => personalRelationshipName = value; }
        public string ContactPhone { get => contactPhone; set => contactPhone = value; }
        public string ContactName { get => contactName; set => contactName = value; }
        public string OrganizationCode { get => organizationCode; set => organizationCode = value; }
        public string OrganizationName { get => organizationName; set => organizationName = value; }
        public string CoverTypeCode { get => coverTypeCode; set => coverTypeCode = value; }
        public string CoverTypeName { get => coverTypeName; set => coverTypeName = value; }
        public string CreatorId { get => creatorId; set => creatorId = value; }
        public string Creator { get => creator; set => creator = value; }
        public Dictionary<string, object> ExpandDictionary { get => expandDictionary; set => expandDictionary = value; }
    }
}
