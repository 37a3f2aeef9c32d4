/*
 * Describes one discharge record inside the add and update requests: visit and patient
 * identifiers, discharge time and length of stay, hospital, doctor, department and ward codes with
 * names, and two lists of diagnosis entries. All scalar values are strings behind plain get/set
 * pairs, so nothing is parsed, checked or defaulted.
 */
using System.Collections.Generic;
namespace transfer.com.solviria.transfer.request.seedoctor.param
{
    public class DischargeStaffParam
    {
        private string patInHosCode;
        private string visitsCount;
        private string patInHosId;
        private string visitsTypeCode;
        private string visitsTypeName;
        private string dischargeTime;
        /// <summary>
        /// Length of stay is stored as text; nothing here derives it from DischargeTime or any
        /// admission time, so the two can disagree if the caller sets them independently.
        /// </summary>
        private string hospitalizedDays;
        private string outPatId;
        private string identityCardNo;
        private string patientName;
        private string hospitalCode;
        private string hospitalName;
        /// <summary>
        /// Each code field is paired with a name field, such as ResponsibleDoctorCode and
        /// ResponsibleDoctorName; nothing keeps a pair consistent, so both should be set together.
        /// </summary>
        private string responsibleDoctorCode;
        private string responsibleDoctorName;
        private string registerDoctorCode;
        private string registerDoctorName;
        /// <summary>
        /// DiagnosisList and DiagnosisCnList share the DiagnosisParam element type; both start null
        /// and are filled independently, so one can be null or empty while the other has entries.
        /// </summary>
        private List<DiagnosisParam> diagnosisList;
        private List<DiagnosisParam> diagnosisCnList;
        private string departmentCode;
        private string departmentName;
        private string wardId;
        private string wardName;
        public string PatInHosCode { get => patInHosCode; set => patInHosCode = value; }
        public string VisitsCount { get => visitsCount; set => visitsCount = value; }
        public string PatInHosId { get => patInHosId; set => patInHosId = value; }
        public string VisitsTypeCode { get => visitsTypeCode; set => visitsTypeCode = value; }
        public string VisitsTypeName { get => visitsTypeName; set => visitsTypeName = value; }
        public string DischargeTime { get => dischargeTime; set => dischargeTime = value; }
        public string HospitalizedDays { get => hospitalizedDays; set => hospitalizedDays = value; }
        public string OutPatId { get => outPatId; set => outPatId = value; }
        public string IdentityCardNo { get => identityCardNo; set => identityCardNo = value; }
        public string PatientName { get => patientName; set => patientName = value; }
        public string HospitalCode { get => hospitalCode; set => hospitalCode = value; }
        public string HospitalName { get => hospitalName; set => hospitalName = value; }
        public string ResponsibleDoctorCode { get => responsibleDoctorCode; set => responsibleDoctorCode = value; }
        public string ResponsibleDoctorName { get => responsibleDoctorName; set => responsibleDoctorName = value; }
        public string RegisterDoctorCode { get => registerDoctorCode; set => registerDoctorCode = value; }
        public string RegisterDoctorName { get => registerDoctorName; set => registerDoctorName = value; }
        public string DepartmentCode { get => departmentCode; set => departmentCode = value; }
        public string DepartmentName { get => departmentName; set => departmentName = value; }
        public string WardId { get => wardId; set => wardId = value; }
        public string WardName { get => wardName; set => wardName = value; }
        public List<DiagnosisParam> DiagnosisList { get => diagnosisList; set => diagnosisList = value; }
        public List<DiagnosisParam> DiagnosisCnList { get => diagnosisCnList; set => diagnosisCnList = value; }
    }
}
