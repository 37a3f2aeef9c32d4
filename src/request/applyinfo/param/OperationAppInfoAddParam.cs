/*
 * Holds the values for adding an operation application: connection and envelope fields, the order
 * itself, a list of planned operations, visit and patient details, bed and ward location, a list
 * of diagnoses and an open map for extra keys. Each private field is reached only through a
 * matching get/set property with no checks, so the class keeps no rules of its own. The caller
 * decides which fields to fill and in what text format. Every field, the lists and the map
 * included, starts as null until set.
 */
using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.applyinfo.param
{
    /// <summary>
    /// Has no constructor, so an instance is built by setting properties one at a time, and it
    /// stays mutable after it is handed on.
    /// </summary>
    public class OperationAppInfoAddParam
    {
        /// <summary>
        /// Stored exactly as set; nothing in this class appends a path or checks the scheme.
        /// </summary>
        string url;//域名+WS
        /// <summary>
        /// Despite the fixed label, nothing here supplies a default, so this and protocol stay null
        /// until the caller sets them.
        /// </summary>
        string version;// 这个是固定的
        string protocol;//这个是固定的
        string userName;//用户名
        /// <summary>
        /// Kept as a plain string and returned unchanged by PassWord.
        /// </summary>
        string passWord;//密码
        /// <summary>
        /// Uniqueness is not checked here; the caller must produce a fresh value for each request.
        /// </summary>
        string requestId;//请求Id唯一
        /// <summary>
        /// A string rather than a DateTime, so the time format is whatever text the caller writes.
        /// </summary>
        string requestTime;//请求时间
        string receiverCode;//接收方系统代码
        string senderCode;//发送方系统代码
        string applyNo;//检验申请单申请唯一号
        string applyDetails;//检验申请单申请单明细
        string applyStartTime;//检验申请单申请时间
        /// <summary>
        /// Code and name pairs like this one are independent fields; setting one never updates the
        /// other, so both must be set together to stay consistent.
        /// </summary>
        string anesthesiaMethodCode;//麻醉方式编码
        string anesthesiaMethodName;//麻醉方式名称
        string surgicalNatureCode;//手术性质编码
        string surgicalNatureName;//手术性质名称
        string applyCreatorId;//申请医生
        string applyCreator;//申请医生姓名
        string applyDeptCode;//申请科室编码
        string applyDeptName;//申请科室名称
        string passTime;//开单时间
        string passerCode;//开单人编码
        string passer;//开单人姓名
        /// <summary>
        /// Null until a List is assigned; adding items through OperationParams before that throws
        /// NullReferenceException. The getter returns the stored list itself, so later edits to it
        /// show through the property.
        /// </summary>
        List<OperationParam> operationParams;
        string operationNotes;//体表标记
        /// <summary>
        /// A count kept as text; no numeric parsing or range check happens here.
        /// </summary>
        string visitsCount;//就诊次数
        string visitsSerialNo;//本次就诊号
        string visitsTypeCode;//病人类型编码
        string visitsTypeName;//病人类型名称
        string visitsDate;//就诊日期
        string fieldId;//域ID
        /// <summary>
        /// Outpatient, registration and inpatient numbers are separate fields, and nothing here
        /// picks which one applies to the visit.
        /// </summary>
        string outPatId;//门诊号
        string registerId;//挂号ID
        string patInHosId;//住院号
        string identityCardNo;//身份证号
        string medicalCardNo;//医保卡号
        string patientName;//病人姓名
        string telephone;//病人电话
        /// <summary>
        /// No mapping runs between sexCode and sexName, so a code without its name, or the reverse,
        /// is accepted.
        /// </summary>
        string sexCode;//性别
        string sexName;//性别名称

        string birthTime;//出生日期

        /// <summary>
        /// Stored apart from birthTime and never computed from it, so the two can disagree if only
        /// one is updated.
        /// </summary>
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
        /// Like operationParams, null until a list is assigned.
        /// </summary>
        List<DiagnosisParam> diagnosisParams;

        /// <summary>
        /// In this class the label marks when the order was stopped, while in the query classes a
        /// field of the same name is the upper bound of a search window.
        /// </summary>
        string applyEndTime;//停开医嘱时间

        string priorityCode;//优先级

        string priorityName;//优先级名称

        string specimenId;//标本ID

        /// <summary>
        /// The label describes only codes 1 and 2, but the setter accepts any string, including
        /// null or other codes.
        /// </summary>
        string specimenState;//是否已经留取：1是已经留取,2是未留取

        string specimenName;//采集标本部位名称

        string specimenTime;//标本采集时间

        string receSpecimenTime;//接收时间

        string presentIllness;//现病史

        string symptomDesc;//检查采集指征 evidenceBasis adjustType

        string healthRecordCode;//病历号

        string healthRecordId;//病案号
        /// <summary>
        /// Values are typed object, so readers must cast each entry; keys are not restricted and
        /// the map is null until assigned.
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
        public List<OperationParam> OperationParams { get => operationParams; set => operationParams = value; }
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
        public string ApplyEndTime { get => applyEndTime; set => applyEndTime = value; }
        public string PriorityCode { get => priorityCode; set => priorityCode = value; }
        public string PriorityName { get => priorityName; set => priorityName = value; }
        public string SpecimenId { get => specimenId; set => specimenId = value; }
        public string SpecimenState { get => specimenState; set => specimenState = value; }
        public string SpecimenName { get => specimenName; set => specimenName = value; }
        public string SpecimenTime { get => specimenTime; set => specimenTime = value; }
        public string ReceSpecimenTime { get => receSpecimenTime; set => receSpecimenTime = value; }
        public string PresentIllness { get => presentIllness; set => presentIllness = value; }
        public string SymptomDesc { get => symptomDesc; set => symptomDesc = value; }
        public string HealthRecordCode { get => healthRecordCode; set => healthRecordCode = value; }
        public string HealthRecordId { get => healthRecordId; set => healthRecordId = value; }
        /// <summary>
        /// Object in the field and object here are the same type, so the property returns the
        /// stored dictionary with no conversion.
        /// </summary>
        public Dictionary<string, object> ExpandMap { get => expandMap; set => expandMap = value; }
    }
}
