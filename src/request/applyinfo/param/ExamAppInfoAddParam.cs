/*
 * Gathers what an exam apply creation request carries into one mutable object: the shared request
 * header, the apply's description, status, priority, specimen and signer fields, patient identity
 * and location, a list of exam items, a list of diagnoses, several clinical text fields and an
 * open map. Each property is a direct pass-through to its private field, so nothing is validated,
 * trimmed or converted. The two lists hold ExamAppInfoAddAppList and ExamAppInfoAddDiagnosisList
 * objects and, like every other member, start as null until the building code assigns them.
 */
using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.applyinfo.param
{
    /// <summary>
    /// The member set matches ExamAppInfoUpdateParam except for the six fields from specimenTime to
    /// healthRecordId, which only this class has, and the name and element type of its item list
    /// (examAppLists here, examApplyLists there).
    /// </summary>
    public class ExamAppInfoAddParam
    {
		/// <summary>
		/// Header fields url through senderCode mirror the other request classes; url, version and
		/// protocol are stored as given, so no check that url is well formed happens here.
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
        private string applyNo;
        private string applyDesc;
        /// <summary>
        /// Status is a free string, not an enum, so any value is accepted and no allowed set is
        /// enforced by this class.
        /// </summary>
        private string applyStatus;
        private string applyStartTime;
        private string applyEndTime;
        private string priorityCode;
        private string priorityName;
        /// <summary>
        /// Specimen id, type code and type name are independent strings; nothing ties the name to
        /// the code, so code that changes one must set the other itself.
        /// </summary>
        private string specimenId;
        private string specimenTypeCode;
        private string specimenTypeName;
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
        /// Exam items for this request; the setter keeps the caller's list reference rather than a
        /// copy, so later changes to that list show up here, and until it is assigned the property
        /// returns null.
        /// </summary>
        private List<ExamAppInfoAddAppList> examAppLists;
        private string applyNoticeItem;
        private string outPatCode;
        private string patInHosCode;
        private string visitsTypeCode;
        private string visitsTypeName;
        private string outPatId;
        private string identityCardNo;
        private string medicalCardNo;
        private string patientName;
        private string patientPhone;
        private string sexCode;
        /// <summary>
        /// Both a code and a name are kept for sex, and neither is checked against the other.
        /// </summary>
        private string sexName;
        private string birthTime;
        /// <summary>
        /// Age is text, so a value such as "42" is not parsed and need not agree with birthTime.
        /// </summary>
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
        /// Diagnosis entries as ExamAppInfoAddDiagnosisList objects; null until set, which differs
        /// from an empty list.
        /// </summary>
        private List<ExamAppInfoAddDiagnosisList> examDiagnosisLists;
        private string patInHosId;
        private string registerId;
        /// <summary>
        /// specimenTime through healthRecordId exist only on the add request;
        /// ExamAppInfoUpdateParam has no matching properties, so code that builds an update object
        /// from this one has nowhere to put them.
        /// </summary>
        private string specimenTime;
        private string receSpecimenTime;
        /// <summary>
        /// presentIllness and symptomDesc are free text with no length limit or content check in
        /// this class.
        /// </summary>
        private string presentIllness;
        private string symptomDesc;
        private string healthRecordCode;
        private string healthRecordId;
        /// <summary>
        /// Request-level map of extra values of any type; null until assigned, and when assigned it
        /// is held by reference, so entries the caller adds afterwards are seen here.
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
        public string ApplyDesc { get => applyDesc; set => applyDesc = value; }
        public string ApplyStatus { get => applyStatus; set => applyStatus = value; }
        public string ApplyStartTime { get => applyStartTime; set => applyStartTime = value; }
        public string ApplyEndTime { get => applyEndTime; set => applyEndTime = value; }
        public string PriorityCode { get => priorityCode; set => priorityCode = value; }
        public string PriorityName { get => priorityName; set => priorityName = value; }
        public string SpecimenId { get => specimenId; set => specimenId = value; }
        public string SpecimenTypeCode { get => specimenTypeCode; set => specimenTypeCode = value; }
        public string SpecimenTypeName { get => specimenTypeName; set => specimenTypeName = value; }
        public string BillingTime { get => billingTime; set => billingTime = value; }
        public string ApplyCreatorAutograph { get => applyCreatorAutograph; set => applyCreatorAutograph = value; }
        public string ApplyCreatorId { get => applyCreatorId; set => applyCreatorId = value; }
        public string ApplyCreator { get => applyCreator; set => applyCreator = value; }
        public string ApplyDeptCode { get => applyDeptCode; set => applyDeptCode = value; }
        public string ApplyDeptName { get => applyDeptName; set => applyDeptName = value; }
        public string PassTime { get => passTime; set => passTime = value; }
        public string PasserCode { get => passerCode; set => passerCode = value; }
        public string Passer { get => passer; set => passer = value; }
        public List<ExamAppInfoAddAppList> ExamAppLists { get => examAppLists; set => examAppLists = value; }
        public string ApplyNoticeItem { get => applyNoticeItem; set => applyNoticeItem = value; }
        public string OutPatCode { get => outPatCode; set => outPatCode = value; }
        public string PatInHosCode { get => patInHosCode; set => patInHosCode = value; }
        public string VisitsTypeCode { get => visitsTypeCode; set => visitsTypeCode = value; }
        public string VisitsTypeName { get => visitsTypeName; set => visitsTypeName = value; }
        public string OutPatId { get => outPatId; set => outPatId = value; }
        public string IdentityCardNo { get => identityCardNo; set => identityCardNo = value; }
        public string MedicalCardNo { get => medicalCardNo; set => medicalCardNo = value; }
        public string PatientName { get => patientName; set => patientName = value; }
        public string PatientPhone { get => patientPhone; set => patientPhone = value; }
        public string SexCode { get => sexCode; set => sexCode = value; }
        public string SexName { get => sexName; set => sexName = value; }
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
        public List<ExamAppInfoAddDiagnosisList> ExamDiagnosisLists { get => examDiagnosisLists; set => examDiagnosisLists = value; }
        public string PatInHosId { get => patInHosId; set => patInHosId = value; }
        public string RegisterId { get => registerId; set => registerId = value; }
        public string SpecimenTime { get => specimenTime; set => specimenTime = value; }
        public string ReceSpecimenTime { get => receSpecimenTime; set => receSpecimenTime = value; }
        public string PresentIllness { get => presentIllness; set => presentIllness = value; }
        public string SymptomDesc { get => symptomDesc; set => symptomDesc = value; }
        public string HealthRecordCode { get => healthRecordCode; set => healthRecordCode = value; }
        public string HealthRecordId { get => healthRecordId; set => healthRecordId = value; }
        public Dictionary<string, object> ExpandMap { get => expandMap; set => expandMap = value; }
    }
}
