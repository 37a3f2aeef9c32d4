/*
 * Carries a successful pathology-application query reply as one flat object. It holds the reply
 * header, the application with examination method, specimen kind, count and unit, a sampling list,
 * fixative and collection time, and the sending, ordering and confirming clinicians. It also holds
 * a list of check applications, visit and patient identity with wider demographics and a contact
 * list, bed and ward location, diagnoses, specimen and history text, an ExpandMap and a
 * PathologyAppInfoQueryConditionParam. Every property is a get/set pair over a private field with
 * no validation or defaults, so absent values stay null; times, counts and ages are strings.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using transfer.com.solviria.transfer.request.applyinfo.param;

namespace transfer.com.solviria.transfer.response.applyinfo.param
{
    /// <summary>
    /// 查询成功时返回的结果
    /// 针对病理申请信息的查询响应Body
    /// </summary>
    public class PathologyAppInfoQuerySuccessParam
    {
        /// <summary>
        /// 版本
        /// </summary>
        private string version;
        /// <summary>
        /// 平台请求ID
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
        /// 检验/检查申请内容详情
        /// 每条检验申请信息排列顺序可以人工调整
        /// </summary>
        private string applyDetails;
        /// <summary>
        /// 医嘱开立时间
        /// </summary>
        private string applyStartTime;
        /// <summary>
        /// 检查方法编码
        /// </summary>
        private string checkMethodCode;
        /// <summary>
        /// 检查方法名称
        /// </summary>
        private string checkMethodName;
        /// <summary>
        /// 标本种类
        /// </summary>
        private string inspectOrg;
        /// <summary>
        /// 标本数量
        /// </summary>
        private string inspectOrgNum;
        /// <summary>
        /// 标本数量单位
        /// </summary>
        private string inspectOrgNumUnit;
        /// <summary>
        /// 取材动态
        /// </summary>
        private List<SamplingParam> samplingParams;
        /// <summary>
        /// 固定液种类
        /// </summary>
        private string fixative;
        /// <summary>
        /// 取材时间
        /// </summary>
        private string collectionDate;
        /// <summary>
        /// 送检医师工号
        /// </summary>
        private string sendingPhysicianId;
        /// <summary>
        /// 送检医师姓名
        /// </summary>
        private string sendingPhysicianName;
        /// <summary>
        /// 缴费时间
        /// </summary>
        private string billingTime;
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
        private string confirmTime;
        /// <summary>
        /// 审核医师编码
        /// </summary>
        private string confirmDoctorId;
        /// <summary>
        /// 审核医师姓名
        /// </summary>
        private string confirmDoctorName;
        /// <summary>
        /// 病历摘要及手术所见
        /// </summary>
        private string medicalSummaryAndSurgicalFindings;
        /// <summary>
        /// 病理申请单及申请信息列表
        /// </summary>
        private List<CheckAppInfoAddAppList> checkAppLists;
        /// <summary>
        /// 会诊备注
        /// </summary>
        private string applyNotes;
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
        /// 婚姻状况编码
        /// </summary>
        private string maritalStatusCode;
        /// <summary>
        /// 民族编码
        /// </summary>
        private string ethnicGroupCode;
        /// <summary>
        /// 职业编码
        /// </summary>
        private string occupationCode;
        /// <summary>
        /// 职业名称
        /// </summary>
        private string occupationName;
        /// <summary>
        /// 工作单位
        /// </summary>
        private string workUnitName;
        /// <summary>
        /// 国家编码
        /// </summary>
        private string nationalCode;
        /// <summary>
        /// 国家名称
        /// </summary>
        private string nationalName;
        /// <summary>
        /// 就诊联系人
        /// </summary>
        private List<LinkUserParam> linkUsers;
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
        /// 扩展 Map 集合
        /// </summary>
        private Dictionary<string, Object> expandMap;
        /// <summary>
        /// 标本条码
        /// </summary>
        private string specimenBarCode;
        /// <summary>
        /// 标本种类名称
        /// </summary>
        private string descriptionSpecimen;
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
        /// 检验目的编码
        /// </summary>
        private string purpose;
        /// <summary>
        /// 医嘱停止时间
        /// </summary>
        private string applyEndTime;
        /// <summary>
        /// 性别名称
        /// </summary>
        private string sexName;
        /// <summary>
        /// 查询条件
        /// </summary>
        private PathologyAppInfoQueryConditionParam pathologyAppInfoQueryConditionParam;

        /// <summary>
        /// The first eight properties repeat PathologyAppInfoQueryFailParam's header by name only;
        /// with no shared base type, each shape is read separately.
        /// </summary>
        public string Version { get => version; set => version = value; }
        public string ResponseId { get => responseId; set => responseId = value; }
        public string ResponseTime { get => responseTime; set => responseTime = value; }
        public string ReceiverCode { get => receiverCode; set => receiverCode = value; }
        public string SenderCode { get => senderCode; set => senderCode = value; }
        /// <summary>
        /// Free text; this class defines no allowed values.
        /// </summary>
        public string ResponseStatus { get => responseStatus; set => responseStatus = value; }
        public string RequestId { get => requestId; set => requestId = value; }
        public string ResultsName { get => resultsName; set => resultsName = value; }
        /// <summary>
        /// No format or uniqueness check; empty strings are kept as given.
        /// </summary>
        public string ApplyNo { get => applyNo; set => applyNo = value; }
        /// <summary>
        /// One string, not a list, so multiple application lines must already be joined; their
        /// order inside it is left as supplied.
        /// </summary>
        public string ApplyDetails { get => applyDetails; set => applyDetails = value; }
        public string ApplyStartTime { get => applyStartTime; set => applyStartTime = value; }
        /// <summary>
        /// CheckMethodCode and CheckMethodName are unlinked; setting the code does not fill the
        /// name.
        /// </summary>
        public string CheckMethodCode { get => checkMethodCode; set => checkMethodCode = value; }
        public string CheckMethodName { get => checkMethodName; set => checkMethodName = value; }
        /// <summary>
        /// InspectOrgNum is text and InspectOrgNumUnit is held apart from it. A count of 3 arrives
        /// as "3" plus a separate unit string, and nothing here combines, parses or checks them.
        /// </summary>
        public string InspectOrg { get => inspectOrg; set => inspectOrg = value; }
        public string InspectOrgNum { get => inspectOrgNum; set => inspectOrgNum = value; }
        public string InspectOrgNumUnit { get => inspectOrgNumUnit; set => inspectOrgNumUnit = value; }
        /// <summary>
        /// Stores the caller's list reference; null and empty are both possible.
        /// </summary>
        public List<SamplingParam> SamplingParams { get => samplingParams; set => samplingParams = value; }
        /// <summary>
        /// Fixative and CollectionDate are plain strings; no date format is enforced.
        /// </summary>
        public string Fixative { get => fixative; set => fixative = value; }
        public string CollectionDate { get => collectionDate; set => collectionDate = value; }
        /// <summary>
        /// The sending clinician pair is independent of the ordering clinician pair further down;
        /// they may name the same person or different ones.
        /// </summary>
        public string SendingPhysicianId { get => sendingPhysicianId; set => sendingPhysicianId = value; }
        public string SendingPhysicianName { get => sendingPhysicianName; set => sendingPhysicianName = value; }
        /// <summary>
        /// A string time with no parsing.
        /// </summary>
        public string BillingTime { get => billingTime; set => billingTime = value; }
        /// <summary>
        /// ApplyCreatorId, ApplyCreator, ApplyDeptCode and ApplyDeptName are four independent
        /// strings.
        /// </summary>
        public string ApplyCreatorId { get => applyCreatorId; set => applyCreatorId = value; }
        public string ApplyCreator { get => applyCreator; set => applyCreator = value; }
        public string ApplyDeptCode { get => applyDeptCode; set => applyDeptCode = value; }
        public string ApplyDeptName { get => applyDeptName; set => applyDeptName = value; }
        /// <summary>
        /// ConfirmTime, ConfirmDoctorId and ConfirmDoctorName sit where the operation shape has
        /// PassTime, PasserCode and Passer. Code that maps both replies has to pair these names by
        /// hand.
        /// </summary>
        public string ConfirmTime { get => confirmTime; set => confirmTime = value; }
        public string ConfirmDoctorId { get => confirmDoctorId; set => confirmDoctorId = value; }
        public string ConfirmDoctorName { get => confirmDoctorName; set => confirmDoctorName = value; }
        /// <summary>
        /// Free text of any length; nothing trims or limits it.
        /// </summary>
        public string MedicalSummaryAndSurgicalFindings { get => medicalSummaryAndSurgicalFindings; set => medicalSummaryAndSurgicalFindings = value; }
        /// <summary>
        /// Holds the list reference as given, null until set.
        /// </summary>
        public List<CheckAppInfoAddAppList> CheckAppLists { get => checkAppLists; set => checkAppLists = value; }
        public string ApplyNotes { get => applyNotes; set => applyNotes = value; }
        /// <summary>
        /// A count such as 2 is the text "2". This shape has no VisitsDate property, unlike the
        /// operation shape.
        /// </summary>
        public string VisitsCount { get => visitsCount; set => visitsCount = value; }
        public string VisitsSerialNo { get => visitsSerialNo; set => visitsSerialNo = value; }
        public string VisitsTypeCode { get => visitsTypeCode; set => visitsTypeCode = value; }
        public string VisitsTypeName { get => visitsTypeName; set => visitsTypeName = value; }
        public string FieldId { get => fieldId; set => fieldId = value; }
        /// <summary>
        /// Outpatient, registration and inpatient numbers are separate strings; none is required
        /// and they are not cross-checked.
        /// </summary>
        public string OutPatId { get => outPatId; set => outPatId = value; }
        public string RegisterId { get => registerId; set => registerId = value; }
        public string PatInHosId { get => patInHosId; set => patInHosId = value; }
        /// <summary>
        /// IdentityCardNo and MedicalCardNo are strings, so leading zeros and letters are kept; no
        /// checksum or length check applies.
        /// </summary>
        public string IdentityCardNo { get => identityCardNo; set => identityCardNo = value; }
        public string MedicalCardNo { get => medicalCardNo; set => medicalCardNo = value; }
        public string PatientName { get => patientName; set => patientName = value; }
        public string Telephone { get => telephone; set => telephone = value; }
        /// <summary>
        /// SexCode sits here while SexName is declared near the end; the two are unlinked, so one
        /// can be set without the other.
        /// </summary>
        public string SexCode { get => sexCode; set => sexCode = value; }
        /// <summary>
        /// BirthTime and Age are not derived from each other; an age is not checked against the
        /// birth date.
        /// </summary>
        public string BirthTime { get => birthTime; set => birthTime = value; }
        public string Age { get => age; set => age = value; }
        public string FullAddressName { get => fullAddressName; set => fullAddressName = value; }
        /// <summary>
        /// MaritalStatusCode and EthnicGroupCode have no matching name properties on this shape,
        /// unlike occupation and nationality.
        /// </summary>
        public string MaritalStatusCode { get => maritalStatusCode; set => maritalStatusCode = value; }
        public string EthnicGroupCode { get => ethnicGroupCode; set => ethnicGroupCode = value; }
        /// <summary>
        /// OccupationCode and OccupationName, like NationalCode and NationalName, are unlinked
        /// code-and-name pairs.
        /// </summary>
        public string OccupationCode { get => occupationCode; set => occupationCode = value; }
        public string OccupationName { get => occupationName; set => occupationName = value; }
        /// <summary>
        /// Plain text; no lookup or format is applied.
        /// </summary>
        public string WorkUnitName { get => workUnitName; set => workUnitName = value; }
        public string NationalCode { get => nationalCode; set => nationalCode = value; }
        public string NationalName { get => nationalName; set => nationalName = value; }
        /// <summary>
        /// Stores the contact list by reference; null and empty are both possible.
        /// </summary>
        public List<LinkUserParam> LinkUsers { get => linkUsers; set => linkUsers = value; }
        /// <summary>
        /// Bed and room each have a code and an id as separate strings; setting one does not fill
        /// the other.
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
        /// Holds the diagnosis list reference as given.
        /// </summary>
        public List<DiagnosisParam> DiagnosisParams { get => diagnosisParams; set => diagnosisParams = value; }
        /// <summary>
        /// Values typed Object need casting on reading; the dictionary is kept by reference and is
        /// null unless assigned.
        /// </summary>
        public Dictionary<string, Object> ExpandMap { get => expandMap; set => expandMap = value; }
        /// <summary>
        /// Of the specimen properties, only DescriptionSpecimen and ReceSpecimenTime share names
        /// with the operation shape; SpecimenBarCode appears only here.
        /// </summary>
        public string SpecimenBarCode { get => specimenBarCode; set => specimenBarCode = value; }
        public string DescriptionSpecimen { get => descriptionSpecimen; set => descriptionSpecimen = value; }
        public string ReceSpecimenTime { get => receSpecimenTime; set => receSpecimenTime = value; }
        /// <summary>
        /// PresentIllness and SymptomDesc are free text with no length limit.
        /// </summary>
        public string PresentIllness { get => presentIllness; set => presentIllness = value; }
        public string SymptomDesc { get => symptomDesc; set => symptomDesc = value; }
        /// <summary>
        /// HealthRecordCode and HealthRecordId are independent strings.
        /// </summary>
        public string HealthRecordCode { get => healthRecordCode; set => healthRecordCode = value; }
        public string HealthRecordId { get => healthRecordId; set => healthRecordId = value; }
        /// <summary>
        /// A plain string; no allowed values are listed here.
        /// </summary>
        public string Purpose { get => purpose; set => purpose = value; }
        /// <summary>
        /// Not compared with ApplyStartTime, so an earlier stop time is stored without complaint.
        /// </summary>
        public string ApplyEndTime { get => applyEndTime; set => applyEndTime = value; }
        /// <summary>
        /// Declared after the specimen and history fields, apart from SexCode; neither fills the
        /// other.
        /// </summary>
        public string SexName { get => sexName; set => sexName = value; }
        /// <summary>
        /// Holds a PathologyAppInfoQueryConditionParam by reference, null until set; the property
        /// shares its type's name, which C# allows.
        /// </summary>
        public PathologyAppInfoQueryConditionParam PathologyAppInfoQueryConditionParam { get => pathologyAppInfoQueryConditionParam; set => pathologyAppInfoQueryConditionParam = value; }
    }
}
