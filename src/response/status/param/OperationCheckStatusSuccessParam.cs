/*
 * Describes one operation's status together with the doctor, executing department and patient
 * location it belongs to. OperationStatusInfoQuerySuccessParam keeps a list of these, so this type
 * carries no reply header of its own; version, IDs and status live once on the enclosing reply.
 * Every value is a string except expandMap, and all start as null.
 */
using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.response.status.param
{
    public class OperationCheckStatusSuccessParam
    {
        private string applyNo;

        private string operatingTIme;

        private string doctorCode;

        private string doctorName;

        private string executDeptCode;

        private string executDeptName;

        private string operationStatsCode;

        private string operationStatsName;

        /// <summary>
        /// visitsCount is text, so a count such as "2" is held as "2" and never checked as a
        /// number.
        /// </summary>
        private string visitsCount;

        private string patInHosId;

        /// <summary>
        /// Visit type comes as a code and name pair, like the doctor, department and operation
        /// status pairs above; nothing checks that the two agree.
        /// </summary>
        private string visitsTypeCode;

        private string visitsTypeName;

        //病历号
        private string fieldId;

        //门诊ID，就诊唯一流水号
        private string outPatId;

        //门诊号
        private string outPatCode;

        //住院号
        private string patInHosCode;

        //姓名
        private string patientName;

        //科室ID
        private string departmentCode;

        //科室名称
        private string departmentName;

        //区域ID
        private string wardId;

        //区域名称
        private string wardName;

        //病房ID
        private string roomId;

        //病房名称
        private string roomName;

        //病床ID
        private string bedId;

        //病床名称
        private string bedName;

        /// <summary>
        /// Open-ended key-to-object map for values with no dedicated field; it is not created here,
        /// so readers must allow for null.
        /// </summary>
        private Dictionary<string, Object> expandMap;

        /// <summary>
        /// Properties are plain pass-throughs with no validation or trimming.
        /// </summary>
        public string ApplyNo { get => applyNo; set => applyNo = value; }
        public string OperatingTIme { get => operatingTIme; set => operatingTIme = value; }
        public string DoctorCode { get => doctorCode; set => doctorCode = value; }
        public string DoctorName { get => doctorName; set => doctorName = value; }
        public string ExecutDeptCode { get => executDeptCode; set => executDeptCode = value; }
        public string ExecutDeptName { get => executDeptName; set => executDeptName = value; }
        public string OperationStatsCode { get => operationStatsCode; set => operationStatsCode = value; }
        public string OperationStatsName { get => operationStatsName; set => operationStatsName = value; }
        public string VisitsCount { get => visitsCount; set => visitsCount = value; }
        public string PatInHosId { get => patInHosId; set => patInHosId = value; }
        public string VisitsTypeCode { get => visitsTypeCode; set => visitsTypeCode = value; }
        public string VisitsTypeName { get => visitsTypeName; set => visitsTypeName = value; }
        public string FieldId { get => fieldId; set => fieldId = value; }
        public string OutPatId { get => outPatId; set => outPatId = value; }
        public string OutPatCode { get => outPatCode; set => outPatCode = value; }
        public string PatInHosCode { get => patInHosCode; set => patInHosCode = value; }
        public string PatientName { get => patientName; set => patientName = value; }
        public string DepartmentCode { get => departmentCode; set => departmentCode = value; }
        public string DepartmentName { get => departmentName; set => departmentName = value; }
        public string WardId { get => wardId; set => wardId = value; }
        public string WardName { get => wardName; set => wardName = value; }
        public string RoomId { get => roomId; set => roomId = value; }
        public string RoomName { get => roomName; set => roomName = value; }
        public string BedId { get => bedId; set => bedId = value; }
        public string BedName { get => bedName; set => bedName = value; }
        /// <summary>
        /// The property declares object while the field says Object; both name System.Object, so
        /// the types match.
        /// </summary>
        public Dictionary<string, object> ExpandMap { get => expandMap; set => expandMap = value; }
    }
}
