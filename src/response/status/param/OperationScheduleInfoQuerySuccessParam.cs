/*
 * Carries a successful operation-schedule query reply as one flat record: the reply header, then
 * timing, patient, room, operating doctor and department values for a single scheduled operation.
 * Surgical assistants are the only repeated data, held in a list of AssistantInfoParam taken from
 * the request-side namespace. Everything besides that list and expandMap is a string, and nothing
 * is defaulted, so any unset member is null.
 */
using System;
using System.Collections.Generic;
using transfer.com.solviria.transfer.request.status.param;

namespace transfer.com.solviria.transfer.response.status.param
{
    public class OperationScheduleInfoQuerySuccessParam
    {
        /// <summary>
        /// The first eight fields repeat the header of OperationScheduleInfoQueryFailParam under
        /// the same names, so a caller can copy them across one to one.
        /// </summary>
        private string version;

        private string responseId;

        private string responseTime;

        private string receiverCode;

        private string senderCode;

        private string responseStatus;

        private string requestId;

        /// <summary>
        /// The discharge params use this same field name for the result description.
        /// </summary>
        private string resultsName;

        //手术时间
        private string surgeryRoster;

        //手术日期
        private string surgeryReservationTime;

        //手术用时
        private string surgeryTimeLength;

        //手术用时单位 分
        private string surgeryTimeLengthUnit;

        //病历号
        private string fieldId;

        //门诊ID，就诊唯一流水号
        private string outPatId;

        //门诊号
        private string outPatCode;

        //住院号
        private string patInHosCode;

        //就诊次数
        private string visitsCount;

        //本次住院ID
        private string patInHosId;

        //姓名
        private string patientName;

        //手术间Code
        private string equipmentCode;

        //手术间Name
        private string equipmentName;

        //住院医生工号
        private string operationDoctorCode;

        //住院医生姓名
        private string operationDoctorName;

        //手术助手list
        private List<AssistantInfoParam> assistantInfoParamList;

        //执行科室代码
        private string executDeptCode;

        //执行科室名称
        private string executDeptName;

        //手术间
        private string operationRoom;

        /// <summary>
        /// applyNo also appears under the same name on OperationCheckStatusSuccessParam and
        /// OrderFillerStatusInfoQuerySuccessParam.
        /// </summary>
        private string applyNo;

        /// <summary>
        /// Extra key-to-object values that have no dedicated field; the dictionary is not created
        /// here, so it may be null.
        /// </summary>
        private Dictionary<string, Object> expandMap;

        public string Version { get => version; set => version = value; }
        public string ResponseId { get => responseId; set => responseId = value; }
        public string ResponseTime { get => responseTime; set => responseTime = value; }
        public string ReceiverCode { get => receiverCode; set => receiverCode = value; }
        public string SenderCode { get => senderCode; set => senderCode = value; }
        public string ResponseStatus { get => responseStatus; set => responseStatus = value; }
        public string RequestId { get => requestId; set => requestId = value; }
        public string ResultsName { get => resultsName; set => resultsName = value; }
        public string SurgeryRoster { get => surgeryRoster; set => surgeryRoster = value; }
        public string SurgeryReservationTime { get => surgeryReservationTime; set => surgeryReservationTime = value; }
        /// <summary>
        /// SurgeryTimeLength and SurgeryTimeLengthUnit are separate strings with no arithmetic
        /// here; a length of "90" stays the text "90" and means something only together with its
        /// unit.
        /// </summary>
        public string SurgeryTimeLength { get => surgeryTimeLength; set => surgeryTimeLength = value; }
        public string SurgeryTimeLengthUnit { get => surgeryTimeLengthUnit; set => surgeryTimeLengthUnit = value; }
        public string FieldId { get => fieldId; set => fieldId = value; }
        public string OutPatId { get => outPatId; set => outPatId = value; }
        public string OutPatCode { get => outPatCode; set => outPatCode = value; }
        public string PatInHosCode { get => patInHosCode; set => patInHosCode = value; }
        /// <summary>
        /// VisitsCount is text as well; a value like "3" is neither parsed nor range-checked.
        /// </summary>
        public string VisitsCount { get => visitsCount; set => visitsCount = value; }
        public string PatInHosId { get => patInHosId; set => patInHosId = value; }
        public string PatientName { get => patientName; set => patientName = value; }
        public string EquipmentCode { get => equipmentCode; set => equipmentCode = value; }
        public string EquipmentName { get => equipmentName; set => equipmentName = value; }
        public string OperationDoctorCode { get => operationDoctorCode; set => operationDoctorCode = value; }
        public string OperationDoctorName { get => operationDoctorName; set => operationDoctorName = value; }
        /// <summary>
        /// The assistant list is never created by this class; callers assign it, and it may be null
        /// or empty.
        /// </summary>
        public List<AssistantInfoParam> AssistantInfoParamList { get => assistantInfoParamList; set => assistantInfoParamList = value; }
        public string ExecutDeptCode { get => executDeptCode; set => executDeptCode = value; }
        public string ExecutDeptName { get => executDeptName; set => executDeptName = value; }
        public string OperationRoom { get => operationRoom; set => operationRoom = value; }
        public string ApplyNo { get => applyNo; set => applyNo = value; }
        public Dictionary<string, object> ExpandMap { get => expandMap; set => expandMap = value; }
    }
}
