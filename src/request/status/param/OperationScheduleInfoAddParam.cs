/*
 * Describes one new operation schedule entry: connection settings and envelope, the roster
 * sequence, planned time and duration with its unit, patient and visit identifiers, the operating
 * room, the surgeon, an optional list of AssistantInfoParam entries, the executing department and
 * the application number. OperationScheduleInfoAddService reads Version, Protocol and Url from it
 * and gives the whole object to XmlUtil.transferXML with the versioned request template, then
 * sends the resulting XML.
 */
using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.status.param
{
    public class OperationScheduleInfoAddParam
    {
        /// <summary>
        /// 	服务请求地址
        /// </summary>
        private String url;
        /// <summary>
        /// 	接口版本号
        /// </summary>
        private String version;
        /// <summary>
        /// 	服务请求协议
        /// </summary>
        private String protocol;
        /// <summary>
        /// 服务访问身份验证用户名
        /// </summary>
        private String userName;
        /// <summary>
        /// 	服务访问身份验证密码
        /// </summary>
        private String passWord;
        /// <summary>
        /// 	消息ID
        /// </summary>
        private String requestId;
        /// <summary>
        /// 	消息时间
        /// </summary>
        private String requestTime;
        /// <summary>
        /// 	消息接收方系统编码
        /// </summary>
        private String receiverCode;
        /// <summary>
        /// 	消息发送方系统编码
        /// </summary>
        private String senderCode;
        /// <summary>
        /// 排班流水序号
        /// </summary>
        private String surgeryRoster;
        /// <summary>
        /// 预计手术时间
        /// </summary>
        private String surgeryReservationTime;
        /// <summary>
        /// 预计时长
        /// </summary>
        private String surgeryTimeLength;
        /// <summary>
        /// 时长单位
        /// </summary>
        private String surgeryTimeLengthUnit;
        /// <summary>
        /// 院区编码
        /// </summary>
        private String fieldId;
        /// <summary>
        /// 门诊号
        /// </summary>
        private String outPatId;
        /// <summary>
        /// 门急诊号码
        /// </summary>
        private String outPatCode;
        /// <summary>
        /// 住院号
        /// </summary>
        private String patInHosCode;
        /// <summary>
        /// 就诊号
        /// </summary>
        private String visitsCount;
        /// <summary>
        /// 住院号
        /// </summary>
        private String patInHosId;
        /// <summary>
        /// 患者姓名
        /// </summary>
        private String patientName;
        /// <summary>
        /// 手术间编码
        /// </summary>
        private String equipmentCode;
        /// <summary>
        /// 手术间描述
        /// </summary>
        private String equipmentName;
        /// <summary>
        /// 手术医生编码
        /// </summary>
        private String operationDoctorCode;
        /// <summary>
        /// 手术医生姓名
        /// </summary>
        private String operationDoctorName;
        /// <summary>
        /// 协作医师编码  NoneSup有则不需传
        ///协作名称        NoneSup有则不需传
        /// </summary>
        private List<AssistantInfoParam> assistantInfoParamList;
        /// <summary>
        /// 执行科室代码
        /// </summary>
        private String executDeptCode;
        /// <summary>
        /// 执行科室名称
        /// </summary>
        private String executDeptName;
        /// <summary>
        /// 手术室
        /// </summary>
        private String operationRoom;
        /// <summary>
        /// 申请单号/处方号
        /// </summary>
        private String applyNo;
        /// <summary>
        ///对外扩展参数
        /// </summary>
        private Dictionary<string, object> expandMap;
        /// <summary>
        /// Every property mirrors its field without checks; unset members are null.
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
        public string SurgeryRoster { get => surgeryRoster; set => surgeryRoster = value; }
        /// <summary>
        /// The planned time is a string and is not parsed, so its format is the caller's choice.
        /// </summary>
        public string SurgeryReservationTime { get => surgeryReservationTime; set => surgeryReservationTime = value; }
        /// <summary>
        /// SurgeryTimeLength is a string rather than a number and is read together with
        /// SurgeryTimeLengthUnit; for example, a length of 90 means ninety minutes only if the unit
        /// says minutes, and nothing here converts or checks either value.
        /// </summary>
        public string SurgeryTimeLength { get => surgeryTimeLength; set => surgeryTimeLength = value; }
        public string SurgeryTimeLengthUnit { get => surgeryTimeLengthUnit; set => surgeryTimeLengthUnit = value; }
        public string FieldId { get => fieldId; set => fieldId = value; }
        /// <summary>
        /// OutPatId, OutPatCode, PatInHosCode and PatInHosId are four separate identifiers; two of
        /// them carry the same inpatient-number description yet are stored independently, so a
        /// caller must set each one it needs.
        /// </summary>
        public string OutPatId { get => outPatId; set => outPatId = value; }
        public string OutPatCode { get => outPatCode; set => outPatCode = value; }
        public string PatInHosCode { get => patInHosCode; set => patInHosCode = value; }
        public string VisitsCount { get => visitsCount; set => visitsCount = value; }
        public string PatInHosId { get => patInHosId; set => patInHosId = value; }
        public string PatientName { get => patientName; set => patientName = value; }
        /// <summary>
        /// EquipmentCode and EquipmentName describe the operating room by code and text, while
        /// OperationRoom is a separate free string; nothing links the three.
        /// </summary>
        public string EquipmentCode { get => equipmentCode; set => equipmentCode = value; }
        public string EquipmentName { get => equipmentName; set => equipmentName = value; }
        public string OperationDoctorCode { get => operationDoctorCode; set => operationDoctorCode = value; }
        public string OperationDoctorName { get => operationDoctorName; set => operationDoctorName = value; }
        /// <summary>
        /// The assistant list is optional and null by default; the property keeps the caller's list
        /// instance, so entries added to it after assignment are visible through this property.
        /// </summary>
        public List<AssistantInfoParam> AssistantInfoParamList { get => assistantInfoParamList; set => assistantInfoParamList = value; }
        /// <summary>
        /// Executing department code and name are independent strings.
        /// </summary>
        public string ExecutDeptCode { get => executDeptCode; set => executDeptCode = value; }
        public string ExecutDeptName { get => executDeptName; set => executDeptName = value; }
        public string OperationRoom { get => operationRoom; set => operationRoom = value; }
        /// <summary>
        /// ApplyNo may hold either an application number or a prescription number; the class does
        /// not distinguish which.
        /// </summary>
        public string ApplyNo { get => applyNo; set => applyNo = value; }
        /// <summary>
        /// ExpandMap is null unless assigned and stores the caller's dictionary itself.
        /// </summary>
        public Dictionary<string, object> ExpandMap { get => expandMap; set => expandMap = value; }
    }
}
