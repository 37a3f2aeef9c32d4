/*
 * Gathers what an exam apply update request carries into one mutable object: the shared request
 * header, the apply's description, status, priority, specimen and signer fields, patient identity
 * and location, a list of exam items, a list of diagnoses and an open map. Each property only
 * reads or writes its private field, so nothing is validated or converted, and every field,
 * including both lists and the map, starts as null. Its members are those of ExamAppInfoAddParam
 * without the clinical text and health record fields, and its two lists hold
 * ExamAppInfoUpdateApplyParam and ExamAppInfoUpdateDiagnosisParam objects.
 */
using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.applyinfo.param
{
    /// <summary>
    /// No constructor sets defaults, so a freshly created instance has every property null until
    /// the building code assigns it.
    /// </summary>
    public class ExamAppInfoUpdateParam
    {
        /// <summary>
        /// Header fields url through senderCode match those on the other request classes, name for
        /// name and all as strings.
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
        /// Status is stored as free text; no allowed set of values is enforced here.
        /// </summary>
        private string applyStatus;
        private string applyStartTime;
        private string applyEndTime;
        private string priorityCode;
        private string priorityName;
        /// <summary>
        /// Specimen id, type code and type name are set independently, and nothing keeps the name
        /// in step with the code.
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
        /// Exam items as ExamAppInfoUpdateApplyParam objects; the setter keeps the caller's list
        /// reference, and the property returns null until it is assigned.
        /// </summary>
        private List<ExamAppInfoUpdateApplyParam> examApplyLists;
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
        /// sexName sits beside sexCode with no check that the two agree.
        /// </summary>
        private string sexName;
        private string birthTime;
        /// <summary>
        /// Age is text, so it is neither parsed nor compared with birthTime.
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
        /// Diagnosis entries as ExamAppInfoUpdateDiagnosisParam objects; null until set, which
        /// differs from an empty list.
        /// </summary>
        private List<ExamAppInfoUpdateDiagnosisParam> examDiagnosisLists;
        private string patInHosId;
        private string registerId;
        /// <summary>
        /// Map of extra values of any type, null until assigned and held by reference once set.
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
        public List<ExamAppInfoUpdateApplyParam> ExamApplyLists { get => examApplyLists; set => examApplyLists = value; }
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
        public List<ExamAppInfoUpdateDiagnosisParam> ExamDiagnosisLists { get => examDiagnosisLists; set => examDiagnosisLists = value; }
        public string PatInHosId { get => patInHosId; set => patInHosId = value; }
        public string RegisterId { get => registerId; set => registerId = value; }
        public Dictionary<string, object> ExpandMap { get => expandMap; set => expandMap = value; }
    }
}
