/*
 * Holds a successful exam-status query reply as one flat object: the shared header fields, then
 * the fields of a single record, with no list of records like the check-status success reply has.
 * ExamStatusInfoQuerySuccessService sends it to XmlUtil.transferXML, and the template reads every
 * value through dataMap. All properties are plain wrappers over private fields, so nothing is
 * parsed, validated or given a default, and whatever a caller leaves unset stays null.
 */
using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.response.status.param
{
    public class  ExamStatusInfoQuerySuccessParam
    {
        //版本
        private String version;
        /// <summary>
        /// Selects the template: it is joined into the embedded resource name, so a version with no
        /// matching template makes the resource lookup return null and reading it throw.
        /// </summary>
        public String Version
        {
            get { return version; }
            set { version = value; }
        }
        //响应Id
        private string responseId;
        /// <summary>
        /// Response id and time are both strings; ResponseTime has no enforced format.
        /// </summary>
        public string ResponseId
        {
            get { return responseId; }
            set { responseId = value; }
        }
        //返回时间
        private string responseTime;
        public string ResponseTime
        {
            get { return responseTime; }
            set { responseTime = value; }
        }
        //接受方代码
        private string receiverCode;
        public string ReceiverCode
        {
            get { return receiverCode; }
            set { receiverCode = value; }
        }
        //请求方
        private string senderCode;
        public string SenderCode
        {
            get { return senderCode; }
            set { senderCode = value; }
        }
        //响应状态
        private string responseStatus;
        /// <summary>
        /// Response status is a free string; its values are not checked here.
        /// </summary>
        public string ResponseStatus
        {
            get { return responseStatus; }
            set { responseStatus = value; }
        }
        //请求Id
        private string requestId;
        /// <summary>
        /// The request id is stored beside ResponseId; nothing here copies one into the other.
        /// </summary>
        public string RequestId
        {
            get { return requestId; }
            set { requestId = value; }
        }
        //版本的结果名称
        private string resultsName;
        public string ResultsName
        {
            get { return resultsName; }
            set { resultsName = value; }
        }
        //申请号
        private String applyNo;
        /// <summary>
        /// 申请号
        /// </summary>
        public String ApplyNo
        {
           get { return applyNo; }
           set { applyNo = value; }
        }
        //检查申请说明
        private string applyDesc;
        /// <summary>
        /// Apply number, description and status are independent strings; ApplyStatus is not checked
        /// against any set of codes.
        /// </summary>
        public string ApplyDesc
        {
           get { return applyDesc; }
           set { applyDesc = value; }
        }
        //申请状态
        private string applyStatus;
        public string ApplyStatus
        {
           get { return applyStatus; }
           set { applyStatus = value; }
        }
        //标本号
        private string specimenId;
        /// <summary>
        /// Specimen id and its type code and description are stored as given; the code and
        /// description are not tied together.
        /// </summary>
        public string SpecimenId
        {
           get { return specimenId; }
           set { specimenId = value; }
        }
        //标本类型代码
        private string specimenTypeCode;
        public string SpecimenTypeCode
        {
           get { return specimenTypeCode; }
           set { specimenTypeCode = value; }
        }
        //标本类型名
        private string specimenTypeDes;
        public string SpecimenTypeDes
        {
           get { return specimenTypeDes; }
           set { specimenTypeDes = value; }
        }
        //操作时间/发生日期
        private string operationDate;
        /// <summary>
        /// A date kept as a string, so no format is enforced before it reaches the template.
        /// </summary>
        public string OperationDate
        {
           get { return operationDate; }
           set { operationDate = value; }
        }
        //操作人工号
        private string operationCode;
        /// <summary>
        /// OperationCode and OperationName are set apart from OperationCreatorId and
        /// OperationCreatorName; nothing here makes the two pairs agree.
        /// </summary>
        public string OperationCode
        {
           get { return operationCode; }
           set { operationCode = value; }
        }
        //操作人名
        private string operationName;
        public string OperationName
        {
           get { return operationName; }
           set { operationName = value; }
        }
        //操作内容
        private string operationDes;
        public string OperationDes
        {
           get { return operationDes; }
           set { operationDes = value; }
        }
        //操作人tid
        private string operationCreatorId;
        public string OperationCreatorId
        {
           get { return operationCreatorId; }
           set { operationCreatorId = value; }
        }
        //操作人名
        private string operationCreatorName;
        public string OperationCreatorName
        {
           get { return operationCreatorName; }
           set { operationCreatorName = value; }
        }
        //操作部门Code
        private string operationDeptCode;
        /// <summary>
        /// Department code and name of the operation; these are separate from DepartmentCode and
        /// DepartmentName further down, which are set on their own.
        /// </summary>
        public string OperationDeptCode
        {
           get { return operationDeptCode; }
           set { operationDeptCode = value; }
        }
        //操作部门名
        private string operationDeptName;
        public string OperationDeptName
        {
           get { return operationDeptName; }
           set { operationDeptName = value; }
        }
        //就诊次数
        private string visitsCount;
        /// <summary>
        /// A count held as text, so non-numeric input is accepted.
        /// </summary>
        public string VisitsCount
        {
           get { return visitsCount; }
           set { visitsCount = value; }
        }
        //就诊流水号
        private string visitsSerialNo;
        public string VisitsSerialNo
        {
           get { return visitsSerialNo; }
           set { visitsSerialNo = value; }
        }
        //病人类型
        private string patientTypeCode;
        /// <summary>
        /// Patient type code and name, plus VisitsTypeCode and VisitsTypeName at the end, form two
        /// separate code/name pairs.
        /// </summary>
        public string PatientTypeCode
        {
           get { return patientTypeCode; }
           set { patientTypeCode = value; }
        }
        //病人类型名
        private string patientTypeName;
        public string PatientTypeName
        {
           get { return patientTypeName; }
           set { patientTypeName = value; }
        }
        //领域Id
        private string fieldId;
        public string FieldId
        {
           get { return fieldId; }
           set { fieldId = value; }
        }
        //门诊ID
        private string outPatId;
        /// <summary>
        /// OutPatId, RegisterId and PatInHosId are all optional; none is required or compared with
        /// another.
        /// </summary>
        public string OutPatId
        {
           get { return outPatId; }
           set { outPatId = value; }
        }
        //挂号ID
        private string registerId;
        public string RegisterId
        {
           get { return registerId; }
            set { registerId = value; }
        }
        //住院ID
        private string patInHosId;
        public string PatInHosId
        {
           get { return patInHosId; }
           set { patInHosId= value; }
        }
        //患者姓名
        private string patientName;
        public string PatientName
        {
           get { return patientName; }
           set { patientName = value; }
        }
        //床位编码
        private string bedCode;
        /// <summary>
        /// Bed and room each carry a code and an id, while department and ward carry a code and a
        /// name; all are free text.
        /// </summary>
        public string BedCode
        {
           get { return bedCode; }
           set { bedCode = value; }
        }
        //床位ID
        private string bedId;
        public string BedId
        {
           get { return bedId; }
           set { bedId = value; }
        }
        //房间编码
        private string roomCode;
        public string RoomCode
        {
           get { return roomCode; }
           set { roomCode = value; }
        }
        //房间ID
        private string roomId;
        public string RoomId
        {
           get { return roomId; }
           set { roomId = value; }
        }
        //科室编码
        private string departmentCode;
        public string DepartmentCode
        {
           get { return departmentCode; }
           set { departmentCode = value; }
        }
        //科室名称
        private string departmentName;
        public string DepartmentName
        {
           get { return departmentName; }
           set { departmentName = value; }
        }
        //病区编码
        private string wardCode;
        public string WardCode
        {
           get { return wardCode; }
           set { wardCode = value; }
        }
        //病区名称
        private string wardName;
        public string WardName
        {
           get { return wardName; }
           set { wardName = value; }
        }

        /// <summary>
        /// 如果查询方式为取状态更新后检验单，返回参数包含queryId
        /// </summary>
        private string queryId;

        /// <summary>
        /// Stored like any other field; this class does not set it by query mode, so the caller
        /// must.
        /// </summary>
        public string QueryId
        {
            get { return queryId; }
            set { queryId = value; }
        }
        //扩展信息
        private Dictionary<string, Object> expandMap;
        /// <summary>
        /// Starts null; values are typed Object, so their printed form is left to the template.
        /// </summary>
        public Dictionary<string, Object> ExpandMap
        {
            get { return expandMap; }
            set { expandMap = value; }
        }
        /// <summary>
        /// Visit type code; an ordinary string field even though it comes after ExpandMap, and
        /// paired with VisitsTypeName below.
        /// </summary>
        private string visitsTypeCode;

        public string VisitsTypeCode
        {
            get { return visitsTypeCode; }
            set { visitsTypeCode = value; }
        }
        private string visitsTypeName;

        public string VisitsTypeName
        {
            get { return visitsTypeName; }
            set { visitsTypeName = value; }
        }
    }
}
