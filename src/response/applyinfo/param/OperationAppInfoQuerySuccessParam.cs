/*
 * Carries a successful operation-application query reply as one flat object. It holds a reply
 * header, the application with anaesthesia and surgical codes, ordering clinicians, visit and
 * patient identity, bed and ward location, and specimen and history details. It also holds
 * operation and diagnosis lists, an ExpandMap and a query-condition object. Every property is a
 * get/set pair over a private field with no validation, conversion or default, so anything not set
 * stays null. Dates, ages and counts are all strings, so their format is whatever the filler
 * supplied.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using transfer.com.solviria.transfer.request.applyinfo.param;

namespace transfer.com.solviria.transfer.response.applyinfo.param
{
    /// <summary>
    /// 查询成功时返回的结果
    /// 针对手麻手术申请信息的查询响应Body(ApplyCommonOperationAppInfo)
    /// </summary>
    public class OperationAppInfoQuerySuccessParam
    {
        /// <summary>
        /// 版本
        /// </summary>
        private string version;
        /// <summary>
        /// 响应ID
        /// </summary>
        private string responseId;
        /// <summary>
        /// 响应时间
        /// </summary>
        private string responseTime;
        /// <summary>
        /// 接受方
        /// </summary>
        private string receiverCode;
        /// <summary>
        /// 发送方
        /// </summary>
        private string senderCode;
        /// <summary>
        /// 响应状态
        /// </summary>
        private string responseStatus;
        /// <summary>
        /// 请求ID
        /// </summary>
        private string requestId;
        /// <summary>
        /// 申请单名称
        /// </summary>
        private string resultsName;
        /// <summary>
        /// 申请单号
        /// </summary>
        private string applyNo;
        /// <summary>
        /// 申请内容详情
        /// 每条申请排列顺序可人工调整
        /// </summary>
        private string applyDetails;
        /// <summary>
        /// 医嘱开立时间
        /// </summary>
        private string applyStartTime;
        /// <summary>
        /// 麻醉方法编码
        /// </summary>
        private string anesthesiaMethodCode;
        /// <summary>
        /// 麻醉方法名称
        /// </summary>
        private string anesthesiaMethodName;
        /// <summary>
        /// 手术性质编码
        /// </summary>
        private string surgicalNatureCode;
        /// <summary>
        /// 手术性质名称
        /// </summary>
        private string surgicalNatureName;
        /// <summary>
        /// 开单医师工号
        /// </summary>
        private string applyCreatorId;
        /// <summary>
        /// 开单医师姓名
        /// </summary>
        private string applyCreator;
        /// <summary>
        /// 开单科室编码
        /// </summary>
        private string applyDeptCode;
        /// <summary>
        /// 开单科室名称
        /// </summary>
        private string applyDeptName;
        /// <summary>
        /// 医嘱审核时间
        /// </summary>
        private string passTime;
        /// <summary>
        /// 审核医师编码
        /// </summary>
        private string passerCode;
        /// <summary>
        /// 审核医师姓名
        /// </summary>
        private string passer;
        /// <summary>
        /// 手术信息
        /// </summary>
        private List<OperationParam> operationParams;
        /// <summary>
        /// 手术备注
        /// </summary>
        private string operationNotes;
        /// <summary>
        /// 就诊次数
        /// </summary>
        private string visitsCount;
        /// <summary>
        /// 就诊流水号
        /// </summary>
        private string visitsSerialNo;
        /// <summary>
        /// 就诊类别编码
        /// </summary>
        private string visitsTypeCode;
        /// <summary>
        /// 就诊类别名称
        /// </summary>
        private string visitsTypeName;
        /// <summary>
        /// 就诊时间
        /// </summary>
        private string visitsDate;
        /// <summary>
        /// 院区编码
        /// </summary>
        private string fieldId;
        /// <summary>
        /// 门诊号
        /// </summary>
        private string outPatId;
        /// <summary>
        /// 挂号号
        /// </summary>
        private string registerId;
        /// <summary>
        /// 住院号
        /// </summary>
        private string patInHosId;
        /// <summary>
        /// 身份证号
        /// </summary>
        private string identityCardNo;
        /// <summary>
        /// 医保号
        /// </summary>
        private string medicalCardNo;
        /// <summary>
        /// 姓名
        /// </summary>
        private string patientName;
        /// <summary>
        /// 联系电话
        /// </summary>
        private string telephone;
        /// <summary>
        /// 性别编号
        /// </summary>
        private string sexCode;
        /// <summary>
        /// 性别名称
        /// </summary>
        private string sexName;
        /// <summary>
        /// 出生日期
        /// </summary>
        private string birthTime;
        /// <summary>
        /// 年龄
        /// </summary>
        private string age;
        /// <summary>
        /// 详细地址
        /// </summary>
        private string fullAddressName;
        /// <summary>
        /// 病床号
        /// </summary>
        private string bedCode;
        /// <summary>
        /// 床位唯一标识
        /// </summary>
        private string bedId;
        /// <summary>
        /// 病房编码
        /// </summary>
        private string roomCode;
        /// <summary>
        /// 病房唯一标识
        /// </summary>
        private string roomId;
        /// <summary>
        /// 病区编码
        /// </summary>
        private string departmentCode;
        /// <summary>
        /// 病区名称
        /// </summary>
        private string departmentName;
        /// <summary>
        /// 科室编码
        /// </summary>
        private string wardCode;
        /// <summary>
        /// 科室名称
        /// </summary>
        private string wardName;
        /// <summary>
        /// 诊断信息
        /// </summary>
        private List<DiagnosisParam> diagnosisParams;
        /// <summary>
        /// 医嘱停止时间
        /// </summary>
        private string applyEndTime;
        /// <summary>
        /// 样本唯一ID
        /// 检验/病理申请时有此节点（非检验/病理申请时为null）
        /// </summary>
        private string specimenId;
        /// <summary>
        /// 标本条码
        /// </summary>
        private string descriptionSpecimen;
        /// <summary>
        /// 标本类型名称
        /// </summary>
        private string specimenSolutionName;
        /// <summary>
        /// 采集时间
        /// </summary>
        private string specimenTime;
        /// <summary>
        /// 接收时间
        /// </summary>
        private string receSpecimenTime;
        /// <summary>
        /// 现病史
        /// </summary>
        private string presentIllness;
        /// <summary>
        /// 症状描述
        /// </summary>
        private string symptomDesc;
        /// <summary>
        /// 病案号
        /// </summary>
        private string healthRecordCode;
        /// <summary>
        /// 病案唯一标识
        /// </summary>
        private string healthRecordId;
        /// <summary>
        /// 急慢症编码
        /// </summary>
        private string priorityCode;
        /// <summary>
        /// 急慢症名称
        /// </summary>
        private string priorityName;
        /// <summary>
        /// 申请目的
        /// </summary>
        private string purpose;
        /// <summary>
        /// 扩展 Map 集合
        /// </summary>
        private Dictionary<string, Object> expandMap;
        /// <summary>
        /// 查询条件
        /// </summary>
        private OperationAppInfoQueryConditionParam operationAppInfoQueryConditionParam;

        /// <summary>
        /// The first eight properties repeat the header of OperationAppInfoQueryFailParam by name;
        /// with no shared base type, code handling both must read each one separately.
        /// </summary>
        public string Version { get => version; set => version = value; }
        public string ResponseId { get => responseId; set => responseId = value; }
        public string ResponseTime { get => responseTime; set => responseTime = value; }
        public string ReceiverCode { get => receiverCode; set => receiverCode = value; }
        public string SenderCode { get => senderCode; set => senderCode = value; }
        /// <summary>
        /// Free text; nothing here ties its value to which of the success or fail shapes is in use.
        /// </summary>
        public string ResponseStatus { get => responseStatus; set => responseStatus = value; }
        public string RequestId { get => requestId; set => requestId = value; }
        public string ResultsName { get => resultsName; set => resultsName = value; }
        /// <summary>
        /// No format or uniqueness check; an empty string is stored as given.
        /// </summary>
        public string ApplyNo { get => applyNo; set => applyNo = value; }
        /// <summary>
        /// A single string, not a list, so several application lines must already be joined by
        /// whoever fills it; their order inside it is not changed here.
        /// </summary>
        public string ApplyDetails { get => applyDetails; set => applyDetails = value; }
        /// <summary>
        /// ApplyStartTime and ApplyEndTime are separate strings; nothing checks that the stop time
        /// comes after the start time.
        /// </summary>
        public string ApplyStartTime { get => applyStartTime; set => applyStartTime = value; }
        /// <summary>
        /// Coded items here come as a code string and a name string, such as AnesthesiaMethodCode
        /// with AnesthesiaMethodName. Setting the code never looks up or fills the name, so the two
        /// can disagree.
        /// </summary>
        public string AnesthesiaMethodCode { get => anesthesiaMethodCode; set => anesthesiaMethodCode = value; }
        public string AnesthesiaMethodName { get => anesthesiaMethodName; set => anesthesiaMethodName = value; }
        public string SurgicalNatureCode { get => surgicalNatureCode; set => surgicalNatureCode = value; }
        public string SurgicalNatureName { get => surgicalNatureName; set => surgicalNatureName = value; }
        /// <summary>
        /// The ordering clinician's id and name are independent strings, like the ordering
        /// department code and name below them.
        /// </summary>
        public string ApplyCreatorId { get => applyCreatorId; set => applyCreatorId = value; }
        public string ApplyCreator { get => applyCreator; set => applyCreator = value; }
        public string ApplyDeptCode { get => applyDeptCode; set => applyDeptCode = value; }
        public string ApplyDeptName { get => applyDeptName; set => applyDeptName = value; }
        /// <summary>
        /// PassTime, PasserCode and Passer are not required together and are not tied to the
        /// ordering fields; any of them may be null.
        /// </summary>
        public string PassTime { get => passTime; set => passTime = value; }
        public string PasserCode { get => passerCode; set => passerCode = value; }
        public string Passer { get => passer; set => passer = value; }
        /// <summary>
        /// Stores the list reference given, not a copy; it is null until set and may also be empty,
        /// so readers need to handle both before iterating.
        /// </summary>
        public List<OperationParam> OperationParams { get => operationParams; set => operationParams = value; }
        /// <summary>
        /// Free text of any length; no trimming or limit is applied.
        /// </summary>
        public string OperationNotes { get => operationNotes; set => operationNotes = value; }
        /// <summary>
        /// A count such as 2 arrives as the text "2"; any arithmetic needs an explicit parse by the
        /// reader.
        /// </summary>
        public string VisitsCount { get => visitsCount; set => visitsCount = value; }
        public string VisitsSerialNo { get => visitsSerialNo; set => visitsSerialNo = value; }
        /// <summary>
        /// VisitsTypeCode and VisitsTypeName follow the same unlinked code-and-name pattern.
        /// </summary>
        public string VisitsTypeCode { get => visitsTypeCode; set => visitsTypeCode = value; }
        public string VisitsTypeName { get => visitsTypeName; set => visitsTypeName = value; }
        /// <summary>
        /// A string, so no date format is enforced.
        /// </summary>
        public string VisitsDate { get => visitsDate; set => visitsDate = value; }
        public string FieldId { get => fieldId; set => fieldId = value; }
        /// <summary>
        /// Outpatient, registration and inpatient numbers are separate strings. This class neither
        /// requires one of them nor checks that they agree.
        /// </summary>
        public string OutPatId { get => outPatId; set => outPatId = value; }
        public string RegisterId { get => registerId; set => registerId = value; }
        public string PatInHosId { get => patInHosId; set => patInHosId = value; }
        /// <summary>
        /// IdentityCardNo and MedicalCardNo are strings, so leading zeros and letters survive; no
        /// checksum or length check is made.
        /// </summary>
        public string IdentityCardNo { get => identityCardNo; set => identityCardNo = value; }
        public string MedicalCardNo { get => medicalCardNo; set => medicalCardNo = value; }
        /// <summary>
        /// Stored exactly as supplied, with no trimming.
        /// </summary>
        public string PatientName { get => patientName; set => patientName = value; }
        public string Telephone { get => telephone; set => telephone = value; }
        /// <summary>
        /// SexCode and SexName are unlinked; a code set alone leaves the name null.
        /// </summary>
        public string SexCode { get => sexCode; set => sexCode = value; }
        public string SexName { get => sexName; set => sexName = value; }
        /// <summary>
        /// BirthTime and Age are not derived from each other, so an age of "45" is not checked
        /// against the birth date.
        /// </summary>
        public string BirthTime { get => birthTime; set => birthTime = value; }
        public string Age { get => age; set => age = value; }
        public string FullAddressName { get => fullAddressName; set => fullAddressName = value; }
        /// <summary>
        /// BedCode and BedId, like RoomCode and RoomId, are separate strings; a code does not fill
        /// the matching id.
        /// </summary>
        public string BedCode { get => bedCode; set => bedCode = value; }
        public string BedId { get => bedId; set => bedId = value; }
        public string RoomCode { get => roomCode; set => roomCode = value; }
        public string RoomId { get => roomId; set => roomId = value; }
        /// <summary>
        /// DepartmentCode, DepartmentName, WardCode and WardName are four independent strings with
        /// no cross-check.
        /// </summary>
        public string DepartmentCode { get => departmentCode; set => departmentCode = value; }
        public string DepartmentName { get => departmentName; set => departmentName = value; }
        public string WardCode { get => wardCode; set => wardCode = value; }
        public string WardName { get => wardName; set => wardName = value; }
        /// <summary>
        /// Holds the list reference as given; null and empty are both possible.
        /// </summary>
        public List<DiagnosisParam> DiagnosisParams { get => diagnosisParams; set => diagnosisParams = value; }
        /// <summary>
        /// Values typed Object must be cast on reading; the dictionary is kept by reference and is
        /// null unless assigned.
        /// </summary>
        public Dictionary<string, Object> ExpandMap { get => expandMap; set => expandMap = value; }
        /// <summary>
        /// Not compared with ApplyStartTime anywhere in this class.
        /// </summary>
        public string ApplyEndTime { get => applyEndTime; set => applyEndTime = value; }
        /// <summary>
        /// The specimen group, from SpecimenId through ReceSpecimenTime, is not validated as a
        /// unit, so any subset of it can be set.
        /// </summary>
        public string SpecimenId { get => specimenId; set => specimenId = value; }
        public string DescriptionSpecimen { get => descriptionSpecimen; set => descriptionSpecimen = value; }
        public string SpecimenSolutionName { get => specimenSolutionName; set => specimenSolutionName = value; }
        public string SpecimenTime { get => specimenTime; set => specimenTime = value; }
        public string ReceSpecimenTime { get => receSpecimenTime; set => receSpecimenTime = value; }
        /// <summary>
        /// PresentIllness and SymptomDesc are free text with no length limit here.
        /// </summary>
        public string PresentIllness { get => presentIllness; set => presentIllness = value; }
        public string SymptomDesc { get => symptomDesc; set => symptomDesc = value; }
        /// <summary>
        /// HealthRecordCode and HealthRecordId are independent; setting one does not fill the
        /// other.
        /// </summary>
        public string HealthRecordCode { get => healthRecordCode; set => healthRecordCode = value; }
        public string HealthRecordId { get => healthRecordId; set => healthRecordId = value; }
        /// <summary>
        /// PriorityCode and PriorityName form another unlinked code-and-name pair.
        /// </summary>
        public string PriorityCode { get => priorityCode; set => priorityCode = value; }
        public string PriorityName { get => priorityName; set => priorityName = value; }
        /// <summary>
        /// A plain string; no list of purposes is defined here.
        /// </summary>
        public string Purpose { get => purpose; set => purpose = value; }
        /// <summary>
        /// Holds a reference to the condition object. The property shares its type's name, which C#
        /// permits.
        /// </summary>
        public OperationAppInfoQueryConditionParam OperationAppInfoQueryConditionParam { get => operationAppInfoQueryConditionParam; set => operationAppInfoQueryConditionParam = value; }
    }
}
