/*
 * Holds the values for changing an operation application, reusing the envelope, order, operation
 * list, visit, patient, location and diagnosis fields of the add request. It has no fields for
 * priority, specimen data, present illness, symptom description, health record numbers or the
 * order stop time, so those values cannot travel through this type. Every member is a plain
 * get/set pair over a private field that starts as null.
 */
using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.applyinfo.param
{
    public class OperationAppInfoUpdateParam
    {
        string url;//域名+WS
        string version;// 这个是固定的
        string protocol;//这个是固定的
        string userName;//用户名
        string passWord;//密码
        string requestId;//请求Id唯一
        string requestTime;//请求时间
        string receiverCode;//接收方系统代码
        string senderCode;//发送方系统代码
        /// <summary>
        /// Nothing here checks that it is set; an update built with a null applyNo carries no
        /// application number at all.
        /// </summary>
        string applyNo;//检验申请单申请唯一号
        string applyDetails;//检验申请单申请单明细
        string applyStartTime;//检验申请单申请时间
        string anesthesiaMethodCode;//麻醉方式编码
        string anesthesiaMethodName;//麻醉方式名称
        string surgicalNatureCode;//手术性质编码
        string surgicalNatureName;//手术性质名称
        /// <summary>
        /// Doctor id and name are stored separately and never cross-checked.
        /// </summary>
        string applyCreatorId;//申请医生
        string applyCreator;//申请医生姓名
        string applyDeptCode;//申请科室编码
        string applyDeptName;//申请科室名称
        string passTime;//开单时间
        string passerCode;//开单人编码
        string passer;//开单人姓名
        /// <summary>
        /// Named in the singular here, while the add class uses operationParams; code that copies
        /// between the two types has to map this member by hand. It stays null until a list is
        /// assigned.
        /// </summary>
        List<OperationParam> operationParam;
        string operationNotes;//体表标记
        string visitsCount;//就诊次数
        string visitsSerialNo;//本次就诊号
        string visitsTypeCode;//病人类型编码
        string visitsTypeName;//病人类型名称
        string visitsDate;//就诊日期
        string fieldId;//域ID
        /// <summary>
        /// Outpatient and inpatient numbers are separate, and nothing in this class decides which
        /// one matches the visit type.
        /// </summary>
        string outPatId;//门诊号
        string registerId;//挂号ID
        string patInHosId;//住院号
        string identityCardNo;//身份证号
        string medicalCardNo;//医保卡号
        string patientName;//病人姓名
        /// <summary>
        /// Plain text with no format or length check.
        /// </summary>
        string telephone;//病人电话
        string sexCode;//性别
        string sexName;//性别名称

        /// <summary>
        /// birthTime and age are independent strings; neither is derived from the other.
        /// </summary>
        string birthTime;//出生日期

        string age;//年龄

        string fullAddressName;//家庭住址名称

        string bedCode;//病床编码

        string bedId;//病床ID

        string roomCode;//房间编码

        string roomId;//房间ID

        string departmentCode;//科室编码

        string departmentName;//科室名称

        string wardCode;//病区编码

        string wardName;//病区名称
        /// <summary>
        /// Null until a list is assigned, as in the add class.
        /// </summary>
        List<DiagnosisParam> diagnosisParams;

        /// <summary>
        /// Values are typed object, so each entry must be cast when read.
        /// </summary>
        Dictionary<string, Object> expandMap;//扩展参数

        public string Url { get => url; set => url = value; }
        public string Version { get => version; set => version = value; }
        public string Protocol { get => protocol; set => protocol = value; }
        public string UserName { get => userName; set => userName = value; }
        public string PassWord { get => passWord; set => passWord = value; }
        public string RequestId { get => requestId; set => requestId = value; }
        public string RequestTime { get => requestTime; set => requestTime = value; }
        public string ReceiverCode { get => receiverCode; set => receiverCode = value; }
        public string SenderCode { get => senderCode; set => senderCode = value; }
        public string ApplyNo { get => applyNo; set => applyNo = value; }
        public string ApplyDetails { get => applyDetails; set => applyDetails = value; }
        public string ApplyStartTime { get => applyStartTime; set => applyStartTime = value; }
        public string AnesthesiaMethodCode { get => anesthesiaMethodCode; set => anesthesiaMethodCode = value; }
        public string AnesthesiaMethodName { get => anesthesiaMethodName; set => anesthesiaMethodName = value; }
        public string SurgicalNatureCode { get => surgicalNatureCode; set => surgicalNatureCode = value; }
        public string SurgicalNatureName { get => surgicalNatureName; set => surgicalNatureName = value; }
        public string ApplyCreatorId { get => applyCreatorId; set => applyCreatorId = value; }
        public string ApplyCreator { get => applyCreator; set => applyCreator = value; }
        public string ApplyDeptCode { get => applyDeptCode; set => applyDeptCode = value; }
        public string ApplyDeptName { get => applyDeptName; set => applyDeptName = value; }
        public string PassTime { get => passTime; set => passTime = value; }
        public string PasserCode { get => passerCode; set => passerCode = value; }
        public string Passer { get => passer; set => passer = value; }
        /// <summary>
        /// Callers read this list as OperationParam, not OperationParams as on the add type.
        /// </summary>
        public List<OperationParam> OperationParam { get => operationParam; set => operationParam = value; }
        public string OperationNotes { get => operationNotes; set => operationNotes = value; }
        public string VisitsCount { get => visitsCount; set => visitsCount = value; }
        public string VisitsSerialNo { get => visitsSerialNo; set => visitsSerialNo = value; }
        public string VisitsTypeCode { get => visitsTypeCode; set => visitsTypeCode = value; }
        public string VisitsTypeName { get => visitsTypeName; set => visitsTypeName = value; }
        public string VisitsDate { get => visitsDate; set => visitsDate = value; }
        public string FieldId { get => fieldId; set => fieldId = value; }
        public string OutPatId { get => outPatId; set => outPatId = value; }
        public string RegisterId { get => registerId; set => registerId = value; }
        public string PatInHosId { get => patInHosId; set => patInHosId = value; }
        public string IdentityCardNo { get => identityCardNo; set => identityCardNo = value; }
        public string MedicalCardNo { get => medicalCardNo; set => medicalCardNo = value; }
        public string PatientName { get => patientName; set => patientName = value; }
        public string Telephone { get => telephone; set => telephone = value; }
        public string SexCode { get => sexCode; set => sexCode = value; }
        public string SexName { get => sexName; set => sexName = value; }
        public string BirthTime { get => birthTime; set => birthTime = value; }
        public string Age { get => age; set => age = value; }
        public string FullAddressName { get => fullAddressName; set => fullAddressName = value; }
        public string BedCode { get => bedCode; set => bedCode = value; }
        public string BedId { get => bedId; set => bedId = value; }
        public string RoomCode { get => roomCode; set => roomCode = value; }
        public string RoomId { get => roomId; set => roomId = value; }
        public string DepartmentCode { get => departmentCode; set => departmentCode = value; }
        public string DepartmentName { get => departmentName; set => departmentName = value; }
        public string WardCode { get => wardCode; set => wardCode = value; }
        public string WardName { get => wardName; set => wardName = value; }
        public List<DiagnosisParam> DiagnosisParams { get => diagnosisParams; set => diagnosisParams = value; }
        /// <summary>
        /// Returns the same dictionary instance that was stored, so changes made through it alter
        /// this object.
        /// </summary>
        public Dictionary<string, object> ExpandMap { get => expandMap; set => expandMap = value; }
    }
}
