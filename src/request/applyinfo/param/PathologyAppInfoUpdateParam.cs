/*
 * Holds the values for updating a pathology application: connection settings, request header
 * codes, examination method and specimen details, sampling entries, sending and confirming
 * physicians, lists of CheckAppInfoAddAppList, LinkUserParam and DiagnosisParam items, visit,
 * identity and location fields, and an open map for extra values. Every property is a plain get
 * and set over a private field with no validation, so each starts as null and returns exactly what
 * was set. The four list properties store the caller's List reference rather than a copy, so items
 * added to that list after assignment are seen through the property.
 */
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.applyinfo.param
{
    /// <summary>
    /// Many properties mirror BloodTransAppInfoUpdateParam by name, but the two classes share no
    /// base type, so a change to one does not carry over to the other.
    /// </summary>
    public class PathologyAppInfoUpdateParam
    {
        /// <summary>
        /// Url, Version and Protocol are independent strings with no presence or format check.
        /// </summary>
        private string url;
        public string Url
        {
            get { return url; }
            set { url = value; }
        }
        private string version;
        public string Version
        {
            get { return version; }
            set { version = value; }
        }
        private string protocol;
        public string Protocol
        {
            get { return protocol; }
            set { protocol = value; }
        }
        /// <summary>
        /// UserName and PassWord are returned exactly as assigned, with no trimming or encoding
        /// here.
        /// </summary>
        private string userName;
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }
        private string passWord;
        public string PassWord
        {
            get { return passWord; }
            set { passWord = value; }
        }
        /// <summary>
        /// RequestId and RequestTime are text; no uniqueness or time format is enforced.
        /// </summary>
        private string requestId;
        public string RequestId
        {
            get { return requestId; }
            set { requestId = value; }
        }
        private string requestTime;
        public string RequestTime
        {
            get { return requestTime; }
            set { requestTime = value; }
        }
        /// <summary>
        /// ReceiverCode and SenderCode are separate, so swapping them is not detected.
        /// </summary>
        private string receiverCode;
        public string ReceiverCode
        {
            get { return receiverCode; }
            set { receiverCode = value; }
        }
        private string senderCode;
        public string SenderCode
        {
            get { return senderCode; }
            set { senderCode = value; }
        }
        /// <summary>
        /// ApplyNo accepts null, empty and repeated values alike.
        /// </summary>
        private string applyNo;
        public string ApplyNo
        {
            get { return applyNo; }
            set { applyNo = value; }
        }
        private string applyDetails;
        public string ApplyDetails
        {
            get { return applyDetails; }
            set { applyDetails = value; }
        }
        /// <summary>
        /// ApplyStartTime, CollectionDate, BillingTime and ConfirmTime are separate strings, and no
        /// order among them is checked.
        /// </summary>
        private string applyStartTime;
        public string ApplyStartTime
        {
            get { return applyStartTime; }
            set { applyStartTime = value; }
        }
        /// <summary>
        /// CheckMethodCode and CheckMethodName are set separately; changing the code leaves the old
        /// name in place, so callers must keep the pair in step.
        /// </summary>
        private string checkMethodCode;
        public string CheckMethodCode
        {
            get { return checkMethodCode; }
            set { checkMethodCode = value; }
        }
        private string checkMethodName;
        public string CheckMethodName
        {
            get { return checkMethodName; }
            set { checkMethodName = value; }
        }
        /// <summary>
        /// InspectOrg, InspectOrgNum and InspectOrgNumUnit are three free strings; the number and
        /// its unit are stored apart, so 2 with no unit set is ambiguous.
        /// </summary>
        private string inspectOrg;
        public string InspectOrg
        {
            get { return inspectOrg; }
            set { inspectOrg = value; }
        }
        private string inspectOrgNum;
        public string InspectOrgNum
        {
            get { return inspectOrgNum; }
            set { inspectOrgNum = value; }
        }
        private string inspectOrgNumUnit;
        public string InspectOrgNumUnit
        {
            get { return inspectOrgNumUnit; }
            set { inspectOrgNumUnit = value; }
        }
        /// <summary>
        /// SamplingParams is null until assigned, and the setter keeps the caller's list, so an
        /// empty list and a null one stay distinct and readers must handle both.
        /// </summary>
        private List<SamplingParam> samplingParams;
        public List<SamplingParam> SamplingParams
        {
            get { return samplingParams; }
            set { samplingParams = value; }
        }
        /// <summary>
        /// Fixative is free text with no fixed set of values.
        /// </summary>
        private string fixative;
        public string Fixative
        {
            get { return fixative; }
            set { fixative = value; }
        }
        private string collectionDate;
        public string CollectionDate
        {
            get { return collectionDate; }
            set { collectionDate = value; }
        }
        /// <summary>
        /// SendingPhysicianId and SendingPhysicianName are an id and name pair that is never
        /// cross-checked.
        /// </summary>
        private string sendingPhysicianId;
        public string SendingPhysicianId
        {
            get { return sendingPhysicianId; }
            set { sendingPhysicianId = value; }
        }
        private string sendingPhysicianName;
        public string SendingPhysicianName
        {
            get { return sendingPhysicianName; }
            set { sendingPhysicianName = value; }
        }
        private string billingTime;
        public string BillingTime
        {
            get { return billingTime; }
            set { billingTime = value; }
        }
        /// <summary>
        /// ApplyCreatorId and ApplyCreator follow the same rule as the sending physician pair.
        /// </summary>
        private string applyCreatorId;
        public string ApplyCreatorId
        {
            get { return applyCreatorId; }
            set { applyCreatorId = value; }
        }
        private string applyCreator;
        public string ApplyCreator
        {
            get { return applyCreator; }
            set { applyCreator = value; }
        }
        /// <summary>
        /// ApplyDeptCode and ApplyDeptName are separate from DepartmentCode and DepartmentName
        /// below; setting one pair leaves the other untouched.
        /// </summary>
        private string applyDeptCode;
        public string ApplyDeptCode
        {
            get { return applyDeptCode; }
            set { applyDeptCode = value; }
        }
        private string applyDeptName;
        public string ApplyDeptName
        {
            get { return applyDeptName; }
            set { applyDeptName = value; }
        }
        /// <summary>
        /// ConfirmTime, ConfirmDoctorId and ConfirmDoctorName may each be left null; nothing
        /// requires them to be set together.
        /// </summary>
        private string confirmTime;
        public string ConfirmTime
        {
            get { return confirmTime; }
            set { confirmTime = value; }
        }
        private string confirmDoctorId;
        public string ConfirmDoctorId
        {
            get { return confirmDoctorId; }
            set { confirmDoctorId = value; }
        }
        private string confirmDoctorName;
        public string ConfirmDoctorName
        {
            get { return confirmDoctorName; }
            set { confirmDoctorName = value; }
        }
        /// <summary>
        /// MedicalSummaryAndSurgicalFindings is one free string of any length, with no escaping
        /// applied here.
        /// </summary>
        private string medicalSummaryAndSurgicalFindings;
        public string MedicalSummaryAndSurgicalFindings
        {
            get { return medicalSummaryAndSurgicalFindings; }
            set { medicalSummaryAndSurgicalFindings = value; }
        }
        /// <summary>
        /// CheckAppLists holds the caller's List reference; like the other lists it may be null,
        /// empty or hold duplicate items.
        /// </summary>
        private List<CheckAppInfoAddAppList> checkAppLists;
        public List<CheckAppInfoAddAppList> CheckAppLists
        {
            get { return checkAppLists; }
            set { checkAppLists = value; }
        }
        /// <summary>
        /// ApplyNotes is free text, separate from ApplyDetails; both may be set at once.
        /// </summary>
        private string applyNotes;
        public string ApplyNotes
        {
            get { return applyNotes; }
            set { applyNotes = value; }
        }
        /// <summary>
        /// VisitsCount is a string, so 3 and 03 differ and no arithmetic is done on it.
        /// </summary>
        private string visitsCount;
        public string VisitsCount
        {
            get { return visitsCount; }
            set { visitsCount = value; }
        }
        private string visitsSerialNo;
        public string VisitsSerialNo
        {
            get { return visitsSerialNo; }
            set { visitsSerialNo = value; }
        }
        /// <summary>
        /// VisitsTypeCode and VisitsTypeName are another independent code and name pair.
        /// </summary>
        private string visitsTypeCode;
        public string VisitsTypeCode
        {
            get { return visitsTypeCode; }
            set { visitsTypeCode = value; }
        }
        private string visitsTypeName;
        public string VisitsTypeName
        {
            get { return visitsTypeName; }
            set { visitsTypeName = value; }
        }
        /// <summary>
        /// FieldId, OutPatId, RegisterId and PatInHosId are separate identifiers; none is required
        /// and none is checked against the others.
        /// </summary>
        private string fieldId;
        public string FieldId
        {
            get { return fieldId; }
            set { fieldId = value; }
        }
        private string outPatId;
        public string OutPatId
        {
            get { return outPatId; }
            set { outPatId = value; }
        }
        private string registerId;
        public string RegisterId
        {
            get { return registerId; }
            set { registerId = value; }
        }
        private string patInHosId;
        public string PatInHosId
        {
            get { return patInHosId; }
            set { patInHosId = value; }
        }
        /// <summary>
        /// IdentityCardNo and MedicalCardNo are kept as given, with no format or checksum check.
        /// </summary>
        private string identityCardNo;
        public string IdentityCardNo
        {
            get { return identityCardNo; }
            set { identityCardNo = value; }
        }
        private string medicalCardNo;
        public string MedicalCardNo
        {
            get { return medicalCardNo; }
            set { medicalCardNo = value; }
        }
        private string patientName;
        public string PatientName
        {
            get { return patientName; }
            set { patientName = value; }
        }
        private string telephone;
        public string Telephone
        {
            get { return telephone; }
            set { telephone = value; }
        }
        private string sexCode;
        public string SexCode
        {
            get { return sexCode; }
            set { sexCode = value; }
        }
        /// <summary>
        /// BirthTime and Age are both stored, and Age is never derived from BirthTime, so they can
        /// disagree.
        /// </summary>
        private string birthTime;
        public string BirthTime
        {
            get { return birthTime; }
            set { birthTime = value; }
        }
        private string age;
        public string Age
        {
            get { return age; }
            set { age = value; }
        }
        private string fullAddressName;
        public string FullAddressName
        {
            get { return fullAddressName; }
            set { fullAddressName = value; }
        }
        /// <summary>
        /// MaritalStatusCode and EthnicGroupCode have no name partner here, while the occupation
        /// and National fields each keep a code and a name.
        /// </summary>
        private string maritalStatusCode;
        public string MaritalStatusCode
        {
            get { return maritalStatusCode; }
            set { maritalStatusCode = value; }
        }
        private string ethnicGroupCode;
        public string EthnicGroupCode
        {
            get { return ethnicGroupCode; }
            set { ethnicGroupCode = value; }
        }
        private string occupationCode;
        public string OccupationCode
        {
            get { return occupationCode; }
            set { occupationCode = value; }
        }
        private string occupationName;
        public string OccupationName
        {
            get { return occupationName; }
            set { occupationName = value; }
        }
        private string workUnitName;
        public string WorkUnitName
        {
            get { return workUnitName; }
            set { workUnitName = value; }
        }
        private string nationalCode;
        public string NationalCode
        {
            get { return nationalCode; }
            set { nationalCode = value; }
        }
        private string nationalName;
        public string NationalName
        {
            get { return nationalName; }
            set { nationalName = value; }
        }
        /// <summary>
        /// LinkUsers stores the given list reference; nothing limits its length or checks its
        /// entries.
        /// </summary>
        private List<LinkUserParam> linkUsers;
        public List<LinkUserParam> LinkUsers
        {
            get { return linkUsers; }
            set { linkUsers = value; }
        }
        /// <summary>
        /// Bed and room each keep both a code and an id, unlinked, so either may be set without the
        /// other.
        /// </summary>
        private string bedCode;
        public string BedCode
        {
            get { return bedCode; }
            set { bedCode = value; }
        }
        private string bedId;
        public string BedId
        {
            get { return bedId; }
            set { bedId = value; }
        }
        private string roomCode;
        public string RoomCode
        {
            get { return roomCode; }
            set { roomCode = value; }
        }
        private string roomId;
        public string RoomId
        {
            get { return roomId; }
            set { roomId = value; }
        }
        /// <summary>
        /// DepartmentCode and DepartmentName, and WardCode and WardName, are independent pairs with
        /// no lookup behind them.
        /// </summary>
        private string departmentCode;
        public string DepartmentCode
        {
            get { return departmentCode; }
            set { departmentCode = value; }
        }
        private string departmentName;
        public string DepartmentName
        {
            get { return departmentName; }
            set { departmentName = value; }
        }
        private string wardCode;
        public string WardCode
        {
            get { return wardCode; }
            set { wardCode = value; }
        }
        private string wardName;
        public string WardName
        {
            get { return wardName; }
            set { wardName = value; }
        }
        /// <summary>
        /// DiagnosisParams is null until assigned and keeps the caller's list, so later changes to
        /// that list show through the property.
        /// </summary>
        private List<DiagnosisParam> diagnosisParams;
        public List<DiagnosisParam> DiagnosisParams
        {
            get { return diagnosisParams; }
            set { diagnosisParams = value; }
        }
        /// <summary>
        /// ExpandMap is null until assigned and keeps the caller's Dictionary; values are typed as
        /// object, so their shape is up to whoever fills the map.
        /// </summary>
        private Dictionary<string, object> expandMap;
        public Dictionary<string, object> ExpandMap
        {
            get { return expandMap; }
            set { expandMap = value; }
        }

    }
}
