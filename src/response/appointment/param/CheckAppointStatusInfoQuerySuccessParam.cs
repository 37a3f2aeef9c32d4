/*
 * Carries the data for a successful check appointment status query response. It starts with eight
 * strings shared with the fail parameter class, then holds appointment, patient, department,
 * equipment and order fields, and a dictionary for extra values. Each field is private and reached
 * only through a property that assigns without checks, so every string and the dictionary start
 * out null. CheckAppointStatusInfoQuerySuccessService reads Version from an instance to build its
 * template path and passes the whole object to XmlUtil.transferXML.
 */
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.response.appointment.param
{
    /// <summary>
    /// 检查预约状态信息查询成功
    /// </summary>
    public class CheckAppointStatusInfoQuerySuccessParam
    {
        /// <summary>
        /// Version is concatenated between the template root and the success constant. When it is
        /// null, that segment is empty.
        /// </summary>
        private string version;
        private string responseId;
        private string responseTime;
        private string receiverCode;
        private string senderCode;
        private string responseStatus;
        private string requestId;
        private string resultsName;
        /// <summary>
        /// The serial and the visit type code and name are separate strings. Nothing ties a code to
        /// its name, so setting one leaves the other as it was.
        /// </summary>
        private string appointmentFormSerial;
        private string visitsTypeCode;
        private string visitsTypeName;
        /// <summary>
        /// The reservation time is stored as text. No format is parsed or enforced here.
        /// </summary>
        private string checkReservationTime;
        private string fieldId;
        /// <summary>
        /// The outpatient, register and in-hospital codes, the visit count and the serial number
        /// are independent strings. A numeric-looking visit count is still text, so no range checks
        /// apply.
        /// </summary>
        private string outPatId;
        private string registerCode;
        private string patInHosCode;
        private string visitsCount;
        private string visitsSerialNo;
        private string reservationSort;
        private string patientName;
        /// <summary>
        /// Department, equipment, medical item and executing department each pair a code field with
        /// a name field. The class keeps the two halves in no particular relation.
        /// </summary>
        private string departmentCode;
        private string departmentName;
        private string equipmentCode;
        private string equipmentName;
        private string medicalCode;
        private string medicalName;
        private string executDeptCode;
        private string executDeptName;
        /// <summary>
        /// ApplyNo, OrderId, RegisterId and PatInHosId sit beside RegisterCode and PatInHosCode as
        /// separate fields. None is derived from another.
        /// </summary>
        private string applyNo;
        private string orderId;
        private string registerId;
        private string patInHosId;
        /// <summary>
        /// The dictionary is not created here, so ExpandDictionary is null until a caller assigns
        /// one. The setter stores the reference it is given, not a copy, so later changes to that
        /// dictionary show through this object.
        /// </summary>
        private Dictionary<string, object> expandDictionary;

        public string Version { get => version; set => version = value; }
        public string ResponseId { get => responseId; set => responseId = value; }
        public string ResponseTime { get => responseTime; set => responseTime = value; }
        public string ReceiverCode { get => receiverCode; set => receiverCode = value; }
        public string SenderCode { get => senderCode; set => senderCode = value; }
        public string ResponseStatus { get => responseStatus; set => responseStatus = value; }
        public string RequestId { get => requestId; set => requestId = value; }
        public string ResultsName { get => resultsName; set => resultsName = value; }
        public string AppointmentFormSerial { get => appointmentFormSerial; set => appointmentFormSerial = value; }
        public string VisitsTypeCode { get => visitsTypeCode; set => visitsTypeCode = value; }
        public string VisitsTypeName { get => visitsTypeName; set => visitsTypeName = value; }
        public string CheckReservationTime { get => checkReservationTime; set => checkReservationTime = value; }
        public string FieldId { get => fieldId; set => fieldId = value; }
        public string OutPatId { get => outPatId; set => outPatId = value; }
        public string RegisterCode { get => registerCode; set => registerCode = value; }
        public string PatInHosCode { get => patInHosCode; set => patInHosCode = value; }
        public string VisitsCount { get => visitsCount; set => visitsCount = value; }
        public string VisitsSerialNo { get => visitsSerialNo; set => visitsSerialNo = value; }
        public string ReservationSort { get => reservationSort; set => reservationSort = value; }
        public string PatientName { get => patientName; set => patientName = value; }
        public string DepartmentCode { get => departmentCode; set => departmentCode = value; }
        public string DepartmentName { get => departmentName; set => departmentName = value; }
        public string EquipmentCode { get => equipmentCode; set => equipmentCode = value; }
        public string EquipmentName { get => equipmentName; set => equipmentName = value; }
        public string MedicalCode { get => medicalCode; set => medicalCode = value; }
        public string MedicalName { get => medicalName; set => medicalName = value; }
        public string ExecutDeptCode { get => executDeptCode; set => executDeptCode = value; }
        public string ExecutDeptName { get => executDeptName; set => executDeptName = value; }
        public string ApplyNo { get => applyNo; set => applyNo = value; }
        public string OrderId { get => orderId; set => orderId = value; }
        public string RegisterId { get => registerId; set => registerId = value; }
        public string PatInHosId { get => patInHosId; set => patInHosId = value; }
        public Dictionary<string, object> ExpandDictionary { get => expandDictionary; set => expandDictionary = value; }
    }
}
