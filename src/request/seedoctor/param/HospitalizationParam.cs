/*
 * Describes one in-patient stay carried in the in-patient add and update requests: visit
 * identifiers, admission time and reason, cover type, admission count, patient identity,
 * responsible doctor, and department, ward, room and bed codes with names, plus two diagnosis
 * lists and an extra-key dictionary. All scalar values are strings behind plain get/set pairs, so
 * nothing is parsed or checked, and unset fields stay null.
 */
using System.Collections.Generic;
namespace transfer.com.solviria.transfer.request.seedoctor.param
{
    public class HospitalizationParam
    {
        private string patInHosCode;
        private string visitsCount;
        private string patInHosId;
        private string visitsTypeCode;
        private string visitsTypeName;
        /// <summary>
        /// InPatTime is stored as text; nothing here compares it with any other time or checks its
        /// format.
        /// </summary>
        private string inPatTime;
        private string visitReason;
        private string coverTypeCode;
        private string coverTypeName;
        /// <summary>
        /// InPatsCount is a separate string from VisitsCount; neither is derived from the other, so
        /// the caller keeps both consistent.
        /// </summary>
        private string inPatsCount;
        private string outPatId;
        private string identityCardNo;
        private string patientName;
        private string responsibleDoctorCode;
        private string responsibleDoctorName;
        /// <summary>
        /// Location is held from department down to bed, each level as an id or code with a name;
        /// nothing checks that the room belongs to the ward or the bed to the room.
        /// </summary>
        private string departmentCode;
        private string departmentName;
        private string wardId;
        private string wardName;
        private string roomId;
        private string roomName;
        private string bedId;
        private string bedName;
        private string organizationCode;
        /// <summary>
        /// DiagnosisList and DiagnosisCnList share the DiagnosisParam element type and are filled
        /// independently; either may be null or empty.
        /// </summary>
        private List<DiagnosisParam> diagnosisList;
        private List<DiagnosisParam> diagnosisCnList;
        /// <summary>
        /// Extra key-value pairs; null until assigned and kept by reference.
        /// </summary>
        private Dictionary<string, object> expandDictionary;
        public string PatInHosCode { get => patInHosCode; set => patInHosCode = value; }
        public string VisitsCount { get => visitsCount; set => visitsCount = value; }
        public string PatInHosId { get => patInHosId; set => patInHosId = value; }
        public string VisitsTypeCode { get => visitsTypeCode; set => visitsTypeCode = value; }
        public string VisitsTypeName { get => visitsTypeName; set => visitsTypeName = value; }
        public string InPatTime { get => inPatTime; set => inPatTime = value; }
        public string VisitReason { get => visitReason; set => visitReason = value; }
        public string CoverTypeCode { get => coverTypeCode; set => coverTypeCode = value; }
        public string CoverTypeName { get => coverTypeName; set => coverTypeName = value; }
        public string InPatsCount { get => inPatsCount; set => inPatsCount = value; }
        public string OutPatId { get => outPatId; set => outPatId = value; }
        public string IdentityCardNo { get => identityCardNo; set => identityCardNo = value; }
        public string PatientName { get => patientName; set => patientName = value; }
        public string ResponsibleDoctorCode { get => responsibleDoctorCode; set => responsibleDoctorCode = value; }
        public string ResponsibleDoctorName { get => responsibleDoctorName; set => responsibleDoctorName = value; }
        public string DepartmentCode { get => departmentCode; set => departmentCode = value; }
        public string DepartmentName { get => departmentName; set => departmentName = value; }
        public string WardId { get => wardId; set => wardId = value; }
        public string WardName { get => wardName; set => wardName = value; }
        public string RoomId { get => roomId; set => roomId = value; }
        public string RoomName { get => roomName; set => roomName = value; }
        public string BedId { get => bedId; set => bedId = value; }
        public string BedName { get => bedName; set => bedName = value; }
        public string OrganizationCode { get => organizationCode; set => organizationCode = value; }
        public List<DiagnosisParam> DiagnosisList { get => diagnosisList; set => diagnosisList = value; }
        public List<DiagnosisParam> DiagnosisCnList { get => diagnosisCnList; set => diagnosisCnList = value; }
        public Dictionary<string, object> ExpandDictionary { get => expandDictionary; set => expandDictionary = value; }
    }
}
