/*
 * Holds the values for one CheckAppointStatusInfoAdd request as mutable strings plus an extension
 * dictionary. A caller fills the properties and passes the object to
 * CheckAppointStatusInfoAddService.Request. That method reads Version, Protocol and Url itself and
 * passes the whole object to XmlUtil.transferXML together with a template path. No property checks
 * or converts its value, so every field starts as null and keeps exactly what was last assigned.
 */
using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.appointment.param
{
    public class CheckAppointStatusInfoAddParam
    {
        /// <summary>
        /// The first five fields are connection settings rather than appointment data. The service
        /// passes Url, Protocol and Version directly to InvokeService.invoke. Version also becomes
        /// a segment of the template path and selects the action, so one value drives both.
        /// </summary>
        private String url;//URL
        private String version;//版本
        private String protocol;//协议
        private String userName;//用户名
        private String passWord;//密码
        /// <summary>
        /// These four header fields are plain strings. RequestTime therefore carries whatever text
        /// format the caller chooses, and nothing in this class generates RequestId.
        /// </summary>
        private String requestId;//请求流水ID
        private String requestTime;//请求时间
        private String receiverCode;//接收方机构编码
        private String senderCode;//发送方机构编码
        private String appointmentFormSerial;//预约单号
        private String visitsTypeCode;//就诊类型编码
        private String visitsTypeName;//就诊类型名称
        /// <summary>
        /// CheckReservationTime is text like every other value here, and this class does no parsing
        /// or range check on it.
        /// </summary>
        private String checkReservationTime;//预约时间
        private String fieldId;//预约号源ID
        private String outPatId;//门(急)诊ID
        /// <summary>
        /// Both code-style identifiers (RegisterCode, PatInHosCode) and id-style ones (RegisterId,
        /// PatInHosId, declared near the end) exist here. CheckAppointStatusInfoUpdateParam carries
        /// only the id-style pair.
        /// </summary>
        private String registerCode;//挂号号
        private String patInHosCode;//病案号
        /// <summary>
        /// VisitsCount, VisitsSerialNo and ReservationSort hold numbers as text. A value such as
        /// "3" is stored as given, and a non-numeric one is not rejected here.
        /// </summary>
        private String visitsCount;//就诊次数
        private String visitsSerialNo;//当日就诊序号
        private String reservationSort;//预约序号
        private String patientName;//姓名
        private String departmentCode;//预约科室代码
        private String departmentName;//预约科室名称
        private String equipmentCode;//设备发射编码
        private String equipmentName;//设备名称
        private String medicalCode;//预约项目代码
        private String medicalName;//预约项目名称
        private String executDeptCode;//执行科室代码
        private String executDeptName;//执行科室名称
        private String applyNo;//申请单号
        private String orderId;//检查检验医嘱ID
        private String registerId;//挂号ID
        private String patInHosId;//病案ID
        /// <summary>
        /// Extension entries for values that have no dedicated field. It stays null until assigned,
        /// and ExpandMap hands out this same dictionary, not a copy, so entries added through the
        /// getter change this object.
        /// </summary>
        private Dictionary<String, Object> expandMap;//扩展集

        /// <summary>
        /// Each property is a direct pass-through to its field with no validation, trimming or
        /// default, so null and empty strings are kept as they are.
        /// </summary>
        public string Url { get => url; set => url = value; }
        public string Version { get => version; set => version = value; }
        public string Protocol { get => protocol; set => protocol = value; }
        public string UserName { get => userName; set => userName = value; }
        public string PassWord { get => passWord; set => passWord = value; }
        public string RequestId { get => requestId; set => requestId = value; }
        public string RequestTime { get => requestTime; set => requestTime = value; }
        public string ReceiverCode { get => receiverCode; set => receiverCode = value; }
        public string SenderCode { get => senderCode; set => senderCode = value; }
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
        public Dictionary<string, object> ExpandMap { get => expandMap; set => expandMap = value; }
    }
}
