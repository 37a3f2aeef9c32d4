/*
 * Holds the values for one CheckAppointStatusInfoUpdate request, consumed by
 * CheckAppointStatusInfoUpdateService.Request. That method reads Version, Protocol and Url
 * directly and passes the whole object to XmlUtil.transferXML with a template chosen by Version.
 * The field set mirrors CheckAppointStatusInfoAddParam except for the patient identifiers, and no
 * property validates or converts what it stores.
 */
using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.appointment.param
{
    public class CheckAppointStatusInfoUpdateParam
    {
        /// <summary>
        /// These are connection settings. Version feeds both the template path segment and
        /// Service.GetActionByVersion, so a single value controls both choices.
        /// </summary>
        private String url;//URL
        private String version;//版本
        private String protocol;//协议
        private String userName;//用户名
        private String passWord;//密码
        private String requestId;//请求流水ID
        private String requestTime;//请求时间
        private String receiverCode;//接收方机构编码
        private String senderCode;//发送方机构编码
        /// <summary>
        /// The appointment details that follow use the same names and order as in
        /// CheckAppointStatusInfoAddParam.
        /// </summary>
        private String appointmentFormSerial;//预约单号
        private String visitsTypeCode;//就诊类型编码
        private String visitsTypeName;//就诊类型名称
        private String checkReservationTime;//预约时间
        private String fieldId;//预约号源ID
        private String outPatId;//门(急)诊ID
        /// <summary>
        /// Only the id-style identifiers RegisterId and PatInHosId are present. Unlike the add
        /// parameters, there is no RegisterCode or PatInHosCode property here.
        /// </summary>
        private String registerId;//挂号ID
        private String patInHosId;//病案ID
        /// <summary>
        /// Counts and sequence numbers are text. A value such as "2" is kept as given, and nothing
        /// here rejects a non-numeric one.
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
        /// <summary>
        /// Extension entries for data without a dedicated field. It is null until assigned, and the
        /// getter returns the stored dictionary itself, not a copy.
        /// </summary>
        private Dictionary<String, Object> expandMap;//扩展集

        /// <summary>
        /// These properties are declared with String rather than string, but both name
        /// System.String, so callers see the same types as in the other parameter classes.
        /// </summary>
        public String Url { get => url; set => url = value; }
        public String Version { get => version; set => version = value; }
        public String Protocol { get => protocol; set => protocol = value; }
        public String UserName { get => userName; set => userName = value; }
        public String PassWord { get => passWord; set => passWord = value; }
        public String RequestId { get => requestId; set => requestId = value; }
        public String RequestTime { get => requestTime; set => requestTime = value; }
        public String ReceiverCode { get => receiverCode; set => receiverCode = value; }
        public String SenderCode { get => senderCode; set => senderCode = value; }
        public String AppointmentFormSerial { get => appointmentFormSerial; set => appointmentFormSerial = value; }
        public String VisitsTypeCode { get => visitsTypeCode; set => visitsTypeCode = value; }
        public String VisitsTypeName { get => visitsTypeName; set => visitsTypeName = value; }
        public String CheckReservationTime { get => checkReservationTime; set => checkReservationTime = value; }
        public String FieldId { get => fieldId; set => fieldId = value; }
        public String OutPatId { get => outPatId; set => outPatId = value; }
        public String RegisterId { get => registerId; set => registerId = value; }
        public String PatInHosId { get => patInHosId; set => patInHosId = value; }
        public String VisitsCount { get => visitsCount; set => visitsCount = value; }
        public String VisitsSerialNo { get => visitsSerialNo; set => visitsSerialNo = value; }
        public String ReservationSort { get => reservationSort; set => reservationSort = value; }
        public String PatientName { get => patientName; set => patientName = value; }
        public String DepartmentCode { get => departmentCode; set => departmentCode = value; }
        public String DepartmentName { get => departmentName; set => departmentName = value; }
        public String EquipmentCode { get => equipmentCode; set => equipmentCode = value; }
        public String EquipmentName { get => equipmentName; set => equipmentName = value; }
        public String MedicalCode { get => medicalCode; set => medicalCode = value; }
        public String MedicalName { get => medicalName; set => medicalName = value; }
        public String ExecutDeptCode { get => executDeptCode; set => executDeptCode = value; }
        public String ExecutDeptName { get => executDeptName; set => executDeptName = value; }
        public String ApplyNo { get => applyNo; set => applyNo = value; }
        public String OrderId { get => orderId; set => orderId = value; }
        public Dictionary<string, object> ExpandMap { get => expandMap; set => expandMap = value; }
    }
}
