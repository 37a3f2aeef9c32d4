/*
 * Holds one record of a successful check-status query reply, kept in the
 * CheckStatusInfoSuccessParams list of CheckStatusInfoQuerySuccessParam. Every property is a plain
 * get/set over a private field: no value is parsed, checked or defaulted. Fields left unset stay
 * null, and the template receives exactly what the caller stored.
 */
using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.response.status.param
{
    public class CheckStatusInfoSuccessParam
    { 
        //申请号
        private String applyNo;
        public String ApplyNo
        {
            get { return applyNo; }
            set { applyNo = value; }
        }
        //操作日期/发生日期
        private string operationDate;
        /// <summary>
        /// Kept as text; no date format is enforced, so the template prints whatever string was
        /// set.
        /// </summary>
        public string OperationDate
        {
            get { return operationDate; }
            set { operationDate= value; }
        }
        //操作人工号
        private string operatorNumber;
        /// <summary>
        /// Operator number and operator name are two independent strings.
        /// </summary>
        public string OperatorNumber
        {
            get { return operatorNumber; }
            set { operatorNumber= value; }
        }
        //操作人姓名
        private string operatorName;
        public string OperatorName
        {
            get { return operatorName; }
            set { operatorName= value; }
        }
        //发生科室代码
        private string frequencyDeptCode;
        /// <summary>
        /// Code and name are separate fields and nothing keeps them in step; changing one leaves
        /// the other as it was.
        /// </summary>
        public string FrequencyDeptCode
        {
            get { return frequencyDeptCode; }
            set { frequencyDeptCode= value; }
        }
        //发生科室
        private string frequencyDeptName;
        public string FrequencyDeptName
        {
            get { return frequencyDeptName; }
            set { frequencyDeptName= value; }
        }
        //检查状态
        private string checkStatusCode;
        /// <summary>
        /// Status code and status name are also independent strings; no set of allowed codes is
        /// checked here.
        /// </summary>
        public string CheckStatusCode
        {
            get { return checkStatusCode; }
            set { checkStatusCode= value; }
        }
        //检查状态名称
        private string checkStatusName;
        public string CheckStatusName
        {
            get { return checkStatusName; }
            set { checkStatusName= value; }
        }
        //就诊次数
        private string visitsCount;
        /// <summary>
        /// A count held as a string, so a non-numeric value is accepted unchanged.
        /// </summary>
        public string VisitsCount
        {
            get { return visitsCount; }
            set { visitsCount= value; }
        }
        //就诊流水号
        private string visitsSerialNo;
        public string VisitsSerialNo
        {
            get { return visitsSerialNo; }
            set { visitsSerialNo= value; }
        }
        //就诊类型Code
        private string visitsTypeCode;

        /// <summary>
        /// Visit type code and name form a pair; as with the other pairs, neither is derived from
        /// the other.
        /// </summary>
        public string VisitsTypeCode
        {
            get { return visitsTypeCode; }
            set { visitsTypeCode = value; }
        }
        //就诊类型Name
        private string visitsTypeName;

        public string VisitsTypeName
        {
            get { return visitsTypeName; }
            set { visitsTypeName = value; }
        }
        //领域Id
        private string fieldId;
        public string FieldId
        {
            get { return fieldId; }
            set { fieldId= value; }
        }
        //门诊ID
        private string outPatId;
        /// <summary>
        /// OutPatId, RegisterId and PatInHosId are all optional strings; none is required and none
        /// is checked against another.
        /// </summary>
        public string OutPatId
        {
            get { return outPatId; }
            set { outPatId= value; }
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
        /// <summary>
        /// The patient name is stored as given; no trimming or length limit is applied.
        /// </summary>
        public string PatientName
        {
            get { return patientName; }
            set { patientName= value; }
        }
        //床位编码
        private string bedCode;
        /// <summary>
        /// Bed, room, department and ward each have a code and a second value; all eight fields are
        /// free text stored as given.
        /// </summary>
        public string BedCode
        {
            get { return bedCode; }
            set { bedCode= value; }
        }
        //床位ID
        private string bedId;
        public string BedId
        {
            get { return bedId; }
            set { bedId= value; }
        }
        //房间编码
        private string roomCode;
        public string RoomCode
        {
            get { return roomCode; }
            set { roomCode= value; }
        }
        //房间ID
        private string roomId;
        public string RoomId
        {
            get { return roomId; }
            set { roomId= value; }
        }
        //科室编码
        private string departmentCode;
        public string DepartmentCode
        {
            get { return departmentCode; }
            set { departmentCode= value; }
        }
        //科室名称
        private string departmentName;
        public string DepartmentName
        {
            get { return departmentName; }
            set { departmentName= value; }
        }
        //病区编码
        private string wardCode;
        public string WardCode
        {
            get { return wardCode; }
            set { wardCode= value; }
        }
        //病区名称
        private string wardName;
        public string WardName
        {
            get { return wardName; }
            set { wardName= value; }
        }
        //扩展信息
        private Dictionary<string, Object> expandMap;
        /// <summary>
        /// Starts null; its values are typed Object, so how each one prints is left to the template
        /// that reads it.
        /// </summary>
        public Dictionary<string, Object> ExpandMap
        {
            get { return expandMap; }
            set { expandMap= value; }
        }
    }
}
