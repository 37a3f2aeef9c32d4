/*
 * Holds the data for one document registration request. It contains five connection settings, four
 * header fields, the document's own metadata, patient and visit details, creator and
 * save-organization details, contact and address text, and an extension dictionary. Every property
 * is a plain get/set pass-through to a private string field, so values start as null and are kept
 * exactly as assigned, with no validation, trimming or default. Dates, flags and codes are all
 * text here, so their format is set entirely by the caller.
 */
using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.document.param
{
    public class DocumentRegisterParam
    {
        /// <summary>
        /// These connection settings use the same names as in the appointment parameter classes.
        /// Nothing in this class ties them to the business fields below.
        /// </summary>
        private string url;
        private string version;
        private string protocol;
        private string userName;
        private string passWord;

        /// <summary>
        /// Request header fields. RequestTime is a string, so no clock value is filled in
        /// automatically.
        /// </summary>
        private string requestId;
        private string requestTime;
        private string receiverCode;
        private string senderCode;

        /// <summary>
        /// Document metadata. CreateDate and DocumentVersion are stored as text, so a value is
        /// neither parsed nor compared.
        /// </summary>
        private string id;
        private string documentCode;
        private string documentName;
        private string createDate;
        private string documentSecurityLevelCode;
        private string documentSecurityLevelName;
        private string documentVersion;
        /// <summary>
        /// It is stored and returned like every other field, and its property adds no special
        /// handling.
        /// </summary>
        private string documentContext;//临时变量，与业务无关
        /// <summary>
        /// Patient and visit identifiers. This class carries both code-style values (PatInHosCode,
        /// OutPatCode) and id-style ones (OutPatId here, with PatInHosId and RegisterId further
        /// down).
        /// </summary>
        private string outPatId;
        private string patInHosCode;
        private string outPatCode;
        private string visitDate;
        private string identityCardNo;
        private string patientName;
        private string hospitalCode;
        private string hospitalName;
        private string departmentCode;
        /// <summary>
        /// Creator fields and save-organization fields each come as an id or code plus a name. They
        /// are set independently, and nothing keeps a pair consistent.
        /// </summary>
        private string creatorId;
        private string creator;
        private string saveOrganizationCode;
        private string saveOrganizationName;
        private string patInHosId;
        private string registerId;
        /// <summary>
        /// Contact and address fields are all free text, so phone numbers, postal codes and an
        /// email address are not format-checked.
        /// </summary>
        private string healthCardNumber;
        private string areaphone;
        private string workTelephone;
        private string email;
        private string country;
        private string provinceName;
        private string cityName;
        private string villageName;
        private string villageCode;
        private string postalCode;
        /// <summary>
        /// EndTime is a string like CreateDate and VisitDate, so no ordering between these dates is
        /// enforced.
        /// </summary>
        private string title;
        private string endTime;
        private string departmentName;
        private string doctor;
        private string admissionType;
        private string diagnosisResult;
        private string doctorRole;
        /// <summary>
        /// IsDelete is a string rather than a bool. Any text is accepted, and an unset value is
        /// null rather than false.
        /// </summary>
        private string isDelete;

        /// <summary>
        /// Extension entries for data without a dedicated property. It is null until assigned.
        /// </summary>
        private Dictionary<string, object> expandMap;
        /// <summary>
        /// Each property body lists set before get. The order has no effect, and each accessor only
        /// stores or returns its field.
        /// </summary>
        public string Url
        {
            set { url = value; }
            get { return url; }
        }
        public string Version
        {
            set { version = value; }
            get { return version; }
        }
        public string Protocol
        {
            set { protocol = value; }
            get { return protocol; }
        }
        public string UserName
        {
            set { userName = value; }
            get { return userName; }
        }
        public string PassWord
        {
            set { passWord = value; }
            get { return passWord; }
        }
        public string RequestId
        {
            set { requestId = value; }
            get { return requestId; }
        }
        public string RequestTime
        {
            set { requestTime = value; }
            get { return requestTime; }
        }
        public string ReceiverCode
        {
            set { receiverCode = value; }
            get { return receiverCode; }
        }
        public string SenderCode
        {
            set { senderCode = value; }
            get { return senderCode; }
        }
        public string Id
        {
            set { id = value; }
            get { return id; }
        }
        public string DocumentCode
        {
            set { documentCode = value; }
            get { return documentCode; }
        }
        public string DocumentName
        {
            set { documentName = value; }
            get { return documentName; }
        }
        public string CreateDate
        {
            set { createDate = value; }
            get { return createDate; }
        }
        public string DocumentSecurityLevelCode
        {
            set { documentSecurityLevelCode = value; }
            get { return documentSecurityLevelCode; }
        }
        public string DocumentSecurityLevelName
        {
            set { documentSecurityLevelName = value; }
            get { return documentSecurityLevelName; }
        }
        public string DocumentVersion
        {
            set { documentVersion = value; }
            get { return documentVersion; }
        }
        public string DocumentContext
        {
            set { documentContext = value; }
            get { return documentContext; }
        }
        public string OutPatId
        {
            set { outPatId = value; }
            get { return outPatId; }
        }
        public string PatInHosCode
        {
            set { patInHosCode = value; }
            get { return patInHosCode; }
        }
        public string OutPatCode
        {
            set { outPatCode = value; }
            get { return outPatCode; }
        }
        public string VisitDate
        {
            set { visitDate = value; }
            get { return visitDate; }
        }
        /// <summary>
        /// IdentityCardNo is stored verbatim. No masking or length check is applied on set or get,
        /// and the same holds for HealthCardNumber.
        /// </summary>
        public string IdentityCardNo
        {
            set { identityCardNo = value; }
            get { return identityCardNo; }
        }
        public string PatientName
        {
            set { patientName = value; }
            get { return patientName; }
        }
        public string HospitalCode
        {
            set { hospitalCode = value; }
            get { return hospitalCode; }
        }
        public string HospitalName
        {
            set { hospitalName = value; }
            get { return hospitalName; }
        }
        public string DepartmentCode
        {
            set { departmentCode = value; }
            get { return departmentCode; }
        }
        public string CreatorId
        {
            set { creatorId = value; }
            get { return creatorId; }
        }
        public string Creator
        {
            set { creator = value; }
            get { return creator; }
        }
        public string SaveOrganizationCode
        {
            set { saveOrganizationCode = value; }
            get { return saveOrganizationCode; }
        }
        public string SaveOrganizationName
        {
            set { saveOrganizationName = value; }
            get { return saveOrganizationName; }
        }
        public string PatInHosId
        {
            set { patInHosId = value; }
            get { return patInHosId; }
        }
        public string RegisterId
        {
            set { registerId = value; }
            get { return registerId; }
        }
        public string HealthCardNumber
        {
            set { healthCardNumber = value; }
            get { return healthCardNumber; }
        }
        public string Areaphone
        {
            set { areaphone = value; }
            get { return areaphone; }
        }
        public string WorkTelephone
        {
            set { workTelephone = value; }
            get { return workTelephone; }
        }
        public string Email
        {
            set { email = value; }
            get { return email; }
        }
        public string Country
        {
            set { country = value; }
            get { return country; }
        }
        public string ProvinceName
        {
            set { provinceName = value; }
            get { return provinceName; }
        }
        public string CityName
        {
            set { cityName = value; }
            get { return cityName; }
        }
        public string VillageName
        {
            set { villageName = value; }
            get { return villageName; }
        }
        public string VillageCode
        {
            set { villageCode = value; }
            get { return villageCode; }
        }
        public string PostalCode
        {
            set { postalCode = value; }
            get { return postalCode; }
        }
        public string Title
        {
            set { title = value; }
            get { return title; }
        }
        public string EndTime
        {
            set { endTime = value; }
            get { return endTime; }
        }
        public string DepartmentName
        {
            set { departmentName = value; }
            get { return departmentName; }
        }
        public string Doctor
        {
            set { doctor = value; }
            get { return doctor; }
        }
        public string AdmissionType
        {
            set { admissionType = value; }
            get { return admissionType; }
        }
        public string DiagnosisResult
        {
            set { diagnosisResult = value; }
            get { return diagnosisResult; }
        }
        public string DoctorRole
        {
            set { doctorRole = value; }
            get { return doctorRole; }
        }
        /// <summary>
        /// Because this is a string property, a caller reading IsDelete must handle null as well as
        /// whatever text values it uses.
        /// </summary>
        public string IsDelete
        {
            set { isDelete = value; }
            get { return isDelete; }
        }
        /// <summary>
        /// The getter returns the stored dictionary itself, not a copy, so entries added through it
        /// change this object. Assigning a new value replaces the whole map.
        /// </summary>
        public Dictionary<string, object> ExpandMap
        {
            set { expandMap = value; }
            get { return expandMap; }
        }
    }
}
