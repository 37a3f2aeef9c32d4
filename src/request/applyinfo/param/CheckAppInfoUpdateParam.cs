/*
 * Carries the inputs of an update request for an apply record as one mutable object: a request
 * header (address, version, protocol, credentials, request id and time, sender and receiver
 * codes), the apply's own fields, patient and location fields, two nested lists and an open-ended
 * map. Each member is a private field behind a property whose getter and setter only read and
 * write that field, so no value is checked, converted or defaulted here. All fields start as null,
 * including both lists and the map, and the code that fills the object decides which ones are set.
 */
using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.applyinfo.param
{
    /// <summary>
    /// There is no constructor logic and no rule linking one member to another, so any subset of
    /// properties may be set in any order, and a reader must handle null in every one.
    /// </summary>
    public class CheckAppInfoUpdateParam
    {
		/// <summary>
		/// The fields from url through senderCode form the same request header that
		/// ExamAppInfoAddParam, ExamAppInfoUpdateParam and ExamAppInfoQueryParam declare with the
		/// same names and types, so header values can be copied between these classes one property
		/// at a time.
		/// </summary>
		private string url;
        private string version;
        private string protocol;
        private string userName;
        /// <summary>
        /// Kept as a plain string like every other field; nothing in this class masks, encodes or
        /// clears it, so it stays on the instance until the property is reassigned.
        /// </summary>
        private string passWord;
        private string requestId;
        /// <summary>
        /// Times are strings rather than DateTime, so no format is enforced on set; any text is
        /// stored exactly as given.
        /// </summary>
        private string requestTime;
        private string receiverCode;
        private string senderCode;
        private string applyNo;
        /// <summary>
        /// This class names the description field applyDetails, while both exam request classes use
        /// applyDesc and also have an applyStatus that this class lacks, so mapping code must pair
        /// these by hand.
        /// </summary>
        private string applyDetails;
        private string applyStartTime;
        private string applyEndTime;
        private string priorityCode;
        private string priorityName;
        private string billingTime;
        private string applyCreatorAutograph;
        private string applyCreatorId;
        private string applyCreator;
        private string applyDeptCode;
        private string applyDeptName;
        private string passTime;
        private string passerCode;
        private string passer;
        /// <summary>
        /// Holds the per-item entries as CheckAppInfoUpdateApplysParam objects; the setter stores
        /// the caller's list reference, so items added to that list later show through this
        /// property, and reading Count before any assignment throws NullReferenceException.
        /// </summary>
        private List<CheckAppInfoUpdateApplysParam> checkApplyLists;
        private string applyNoticeItem;
        /// <summary>
        /// ExamAppInfoAddParam and ExamAppInfoUpdateParam have no counterparts for visitsCount,
        /// visitsSerialNo or fieldId; visitsCount is a string, so a count of 3 is stored as the
        /// text "3" and is never range-checked.
        /// </summary>
        private string visitsCount;
        private string visitsSerialNo;
        private string visitsTypeCode;
        private string visitsTypeName;
        private string fieldId;
        private string outPatId;
        private string outPatCode;
        private string patInHosCode;
        private string identityCardNo;
        private string medicalCardNo;
        private string patientName;
        private string patientPhone;
        /// <summary>
        /// Only a code is kept for sex here; the exam add and update classes also carry sexName,
        /// which has no field in this class.
        /// </summary>
        private string sexCode;
        /// <summary>
        /// birthTime and age are independent strings; setting one never updates or checks the
        /// other.
        /// </summary>
        private string birthTime;
        private string age;
        private string address;
        private string bedId;
        private string bedName;
        private string roomId;
        private string roomName;
        private string departmentCode;
        private string departmentName;
        private string wardId;
        private string wardName;
        /// <summary>
        /// Diagnoses go in as CheckAppInfoUpdateDiagnosisParam items; like checkApplyLists this
        /// starts as null, and null is a different value from an empty list.
        /// </summary>
        private List<CheckAppInfoUpdateDiagnosisParam> checkDiagnosisLists;
        private string patInHosId;
        private string registerId;
        /// <summary>
        /// Extra key/value pairs whose values may be of any type; the map is null until assigned,
        /// string keys use the default ordinal, case-sensitive comparer unless the caller built the
        /// dictionary with another, and Add throws on a duplicate key while the indexer overwrites
        /// it.
        /// </summary>
        private Dictionary<string, object> expandMap;

        public string Url { get => url; set => url = value; }
        public string Version { get => version; set => version = value; }
        public string Protocol { get => protocol; set => protocol = value; }
        public string UserName { get => userName; set => userName = value; }
        public string PassWord { get => passWord; set => passWord = value; }
        public string RequestId { get => requestId; set => requestId = value; }
        public string RequestTime { get => requestTime; set => requestTime = value; }
        public string ReceiverCode { get => receiverCode; set => receiverCode = value; }
        public string SenderCode { get => senderCode; set => senderCode = value; }
        public string ApplyNo { get => applyNo; set => applyNo = value; }
        public string ApplyDetails { get => applyDetails; set => applyDetails = value; }
        public string ApplyStartTime { get => applyStartTime; set => applyStartTime = value; }
        public string ApplyEndTime { get => applyEndTime; set => applyEndTime = value; }
        public string PriorityCode { get => priorityCode; set => priorityCode = value; }
        public string PriorityName { get => priorityName; set => priorityName = value; }
        public string BillingTime { get => billingTime; set => billingTime = value; }
        public string ApplyCreatorAutograph { get => applyCreatorAutograph; set => applyCreatorAutograph = value; }
        public string ApplyCreatorId { get => applyCreatorId; set => applyCreatorId = value; }
        public string ApplyCreator { get => applyCreator; set => applyCreator = value; }
        public string ApplyDeptCode { get => applyDeptCode; set => applyDeptCode = value; }
        public string ApplyDeptName { get => applyDeptName; set => applyDeptName = value; }
        public string PassTime { get => passTime; set => passTime = value; }
        public string PasserCode { get => passerCode; set => passerCode = value; }
        public string Passer { get => passer; set => passer = value; }
        public List<CheckAppInfoUpdateApplysParam> CheckApplyLists { get => checkApplyLists; set => checkApplyLists = value; }
        public string ApplyNoticeItem { get => applyNoticeItem; set => applyNoticeItem = value; }
        public string VisitsCount { get => visitsCount; set => visitsCount = value; }
        public string VisitsSerialNo { get => visitsSerialNo; set => visitsSerialNo = value; }
        public string VisitsTypeCode { get => visitsTypeCode; set => visitsTypeCode = value; }
        public string VisitsTypeName { get => visitsTypeName; set => visitsTypeName = value; }
        public string FieldId { get => fieldId; set => fieldId = value; }
        public string OutPatId { get => outPatId; set => outPatId = value; }
        public string OutPatCode { get => outPatCode; set => outPatCode = value; }
        public string PatInHosCode { get => patInHosCode; set => patInHosCode = value; }
        public string IdentityCardNo { get => identityCardNo; set => identityCardNo = value; }
        public string MedicalCardNo { get => medicalCardNo; set => medicalCardNo = value; }
        public string PatientName { get => patientName; set => patientName = value; }
        public string PatientPhone { get => patientPhone; set => patientPhone = value; }
        public string SexCode { get => sexCode; set => sexCode = value; }
        public string BirthTime { get => birthTime; set => birthTime = value; }
        public string Age { get => age; set => age = value; }
        public string Address { get => address; set => address = value; }
        public string BedId { get => bedId; set => bedId = value; }
        public string BedName { get => bedName; set => bedName = value; }
        public string RoomId { get => roomId; set => roomId = value; }
        public string RoomName { get => roomName; set => roomName = value; }
        public string DepartmentCode { get => departmentCode; set => departmentCode = value; }
        public string DepartmentName { get => departmentName; set => departmentName = value; }
        public string WardId { get => wardId; set => wardId = value; }
        public string WardName { get => wardName; set => wardName = value; }
        public List<CheckAppInfoUpdateDiagnosisParam> CheckDiagnosisLists { get => checkDiagnosisLists; set => checkDiagnosisLists = value; }
        public string PatInHosId { get => patInHosId; set => patInHosId = value; }
        public string RegisterId { get => registerId; set => registerId = value; }
        public Dictionary<string, object> ExpandMap { get => expandMap; set => expandMap = value; }
    }
}
