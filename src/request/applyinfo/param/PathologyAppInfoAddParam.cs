/*
 * Holds the values for adding a pathology application: the same connection and envelope fields as
 * the operation requests, the order with its check method, inspected site and a SamplingParam
 * list, the sending, requesting and confirming doctors, a list of applied items, visit and patient
 * details with extra demographics, a LinkUserParam list, location, diagnoses and an open extra
 * map. Each member is a get/set property over a private field that starts as null, with no checks
 * or derived values. Unlike the operation add class it has no visit date, priority, or specimen
 * id, state, name or collection time, and it adds standardStatus.
 */
using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.applyinfo.param
{
    public class PathologyAppInfoAddParam
    {
        /// <summary>
        /// Stored exactly as set; nothing here appends a path or validates it.
        /// </summary>
        string url;//域名+WS

        string version;// 这个是固定的

        string protocol;//这个是固定的

        string userName;//用户名

        string passWord;//密码

        /// <summary>
        /// Uniqueness is not checked here; each request needs a fresh value from the caller.
        /// </summary>
        string requestId;//请求Id唯一

        string requestTime;//请求时间

        string receiverCode;//接收方系统代码

        string senderCode;//发送方系统代码

        /// <summary>
        /// Not checked for null or empty here.
        /// </summary>
        string applyNo;// 检验申请单申请唯一号
        string applyDetails;//检验申请单申请单明细
        string applyStartTime;//检验申请单申请时间
        string checkMethodCode;//检查方法编码

        string checkMethodName;//检查方法名称

        /// <summary>
        /// Site, count and unit are three separate strings; a count such as "2" means nothing
        /// without its unit, and nothing here joins or validates them.
        /// </summary>
        string inspectOrg;//检查部位

        string inspectOrgNum;//检查部位数量

        string inspectOrgNumUnit;//检查部位数量单位
        /// <summary>
        /// Null until a list is assigned; adding items before that throws NullReferenceException.
        /// </summary>
        List<SamplingParam> samplingParams;

        string fixative;//固定液

        /// <summary>
        /// A string, so the date format is whatever the caller writes.
        /// </summary>
        string collectionDate;//手术时间

        string sendingPhysicianId;//送检医生

        string sendingPhysicianName;//送检医生姓名

        /// <summary>
        /// Where the operation requests use passTime for the same billing label, this class uses
        /// billingTime, so mapping code between them must switch names.
        /// </summary>
        string billingTime;//开单时间

        string applyCreatorId;//申请医生

        string applyCreator;//申请医生姓名

        string applyDeptCode;//申请科室编码

        string applyDeptName;//申请科室名称

        /// <summary>
        /// The confirming doctor fields are independent of the requesting doctor fields; setting
        /// one set never fills the other.
        /// </summary>
        string confirmTime;//确认时间

        string confirmDoctorId;//确认医生

        string confirmDoctorName;//确认医生姓名

        string medicalSummaryAndSurgicalFindings;//病情摘要及手术所见

        /// <summary>
        /// Null until assigned; the getter hands back the stored list itself, so edits after
        /// assignment show through.
        /// </summary>
        List<CheckAppInfoAddAppList> checkAppLists;//申请项目列表

        /// <summary>
        /// Carries the same body-marking label that the operation requests store as operationNotes.
        /// </summary>
        string applyNotes;//体表标记

        string visitsCount;//就诊次数

        string visitsSerialNo;//本次就诊号

        string visitsTypeCode;//病人类型编码

        string visitsTypeName;//病人类型名称
      
        string fieldId;//域ID

        string outPatId;//门诊号

        string registerId;//挂号ID

        string patInHosId;//住院号

        string identityCardNo;//身份证号

        string medicalCardNo;//医保卡号

        string patientName;//病人姓名

        string telephone;//病人电话

        /// <summary>
        /// Its paired sexName is declared much later in this class, not beside it as in the
        /// operation classes.
        /// </summary>
        string sexCode;//性别

        /// <summary>
        /// birthTime and age are separate strings; age is never computed from birthTime.
        /// </summary>
        string birthTime;//出生日期

        string age;//年龄

        string fullAddressName;//家庭住址名称

        /// <summary>
        /// These codes are stored as text with no lookup or check against any code list.
        /// </summary>
        string maritalStatusCode;//婚姻状况编码

        string ethnicGroupCode;//民族编码

        string occupationCode;//职业编码

        string occupationName;//职业名称

        string workUnitName;//工作单位名称

        string nationalCode;//国籍编码

        string nationalName;//国籍名称

        /// <summary>
        /// Null until a list is assigned.
        /// </summary>
        List<LinkUserParam> linkUsers;

        string bedCode;//病床编码

        string bedId;//病床ID

        string roomCode;//房间编码

        string roomId;//房间ID

        string departmentCode;//科室编码

        string departmentName;//科室名称

        string wardCode;//病区编码

        string wardName;//病区名称
        /// <summary>
        /// Null until a list is assigned, as in the operation classes.
        /// </summary>
        List<DiagnosisParam> diagnosisParams;

        /// <summary>
        /// Has no label here; in the operation add class this name marks the order stop time, while
        /// in the query classes it bounds a search window.
        /// </summary>
        string applyEndTime;

        /// <summary>
        /// The label describes only codes 1 and 2, but the setter accepts any string, including
        /// null.
        /// </summary>
        string standardStatus;//申请单状态:1标准单,2一单一检

        string receSpecimenTime;//接收时间

        string presentIllness;//现病史

        string symptomDesc;//检查采集指征 evidenceBasis adjustType

        /// <summary>
        /// Paired with sexCode above; no mapping keeps the two consistent.
        /// </summary>
        string sexName;//性别名称

        string healthRecordCode;//病历号

        string healthRecordId;//病案号

        /// <summary>
        /// Values are typed object and must be cast when read; the map is null until assigned.
        /// </summary>
        Dictionary<string, Object> expandMap;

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
        public string CheckMethodCode { get => checkMethodCode; set => checkMethodCode = value; }
        public string CheckMethodName { get => checkMethodName; set => checkMethodName = value; }
        public string InspectOrg { get => inspectOrg; set => inspectOrg = value; }
        public string InspectOrgNum { get => inspectOrgNum; set => inspectOrgNum = value; }
        public string InspectOrgNumUnit { get => inspectOrgNumUnit; set => inspectOrgNumUnit = value; }
        public string Fixative { get => fixative; set => fixative = value; }
        public string CollectionDate { get => collectionDate; set => collectionDate = value; }
        public string SendingPhysicianId { get => sendingPhysicianId; set => sendingPhysicianId = value; }
        public string SendingPhysicianName { get => sendingPhysicianName; set => sendingPhysicianName = value; }
        public string BillingTime { get => billingTime; set => billingTime = value; }
        public string ApplyCreatorId { get => applyCreatorId; set => applyCreatorId = value; }
        public string ApplyCreator { get => applyCreator; set => applyCreator = value; }
        public string ApplyDeptCode { get => applyDeptCode; set => applyDeptCode = value; }
        public string ApplyDeptName { get => applyDeptName; set => applyDeptName = value; }
        public string ConfirmTime { get => confirmTime; set => confirmTime = value; }
        public string ConfirmDoctorId { get => confirmDoctorId; set => confirmDoctorId = value; }
        public string ConfirmDoctorName { get => confirmDoctorName; set => confirmDoctorName = value; }
        public string MedicalSummaryAndSurgicalFindings { get => medicalSummaryAndSurgicalFindings; set => medicalSummaryAndSurgicalFindings = value; }
        public List<CheckAppInfoAddAppList> CheckAppLists { get => checkAppLists; set => checkAppLists = value; }
        public string ApplyNotes { get => applyNotes; set => applyNotes = value; }
        public string VisitsCount { get => visitsCount; set => visitsCount = value; }
        public string VisitsSerialNo { get => visitsSerialNo; set => visitsSerialNo = value; }
        public string VisitsTypeCode { get => visitsTypeCode; set => visitsTypeCode = value; }
        public string VisitsTypeName { get => visitsTypeName; set => visitsTypeName = value; }
        public string FieldId { get => fieldId; set => fieldId = value; }
        public string OutPatId { get => outPatId; set => outPatId = value; }
        public string RegisterId { get => registerId; set => registerId = value; }
        public string PatInHosId { get => patInHosId; set => patInHosId = value; }
        public string IdentityCardNo { get => identityCardNo; set => identityCardNo = value; }
        public string MedicalCardNo { get => medicalCardNo; set => medicalCardNo = value; }
        public string PatientName { get => patientName; set => patientName = value; }
        public string Telephone { get => telephone; set => telephone = value; }
        public string SexCode { get => sexCode; set => sexCode = value; }
        public string BirthTime { get => birthTime; set => birthTime = value; }
        public string Age { get => age; set => age = value; }
        public string FullAddressName { get => fullAddressName; set => fullAddressName = value; }
        public string MaritalStatusCode { get => maritalStatusCode; set => maritalStatusCode = value; }
        public string EthnicGroupCode { get => ethnicGroupCode; set => ethnicGroupCode = value; }
        public string OccupationCode { get => occupationCode; set => occupationCode = value; }
        public string OccupationName { get => occupationName; set => occupationName = value; }
        public string WorkUnitName { get => workUnitName; set => workUnitName = value; }
        public string NationalCode { get => nationalCode; set => nationalCode = value; }
        public string NationalName { get => nationalName; set => nationalName = value; }
        public List<LinkUserParam> LinkUsers { get => linkUsers; set => linkUsers = value; }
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
        public string StandardStatus { get => standardStatus; set => standardStatus = value; }
        public string ReceSpecimenTime { get => receSpecimenTime; set => receSpecimenTime = value; }
        public string PresentIllness { get => presentIllness; set => presentIllness = value; }
        public string SymptomDesc { get => symptomDesc; set => symptomDesc = value; }
        public string SexName { get => sexName; set => sexName = value; }
        public string HealthRecordCode { get => healthRecordCode; set => healthRecordCode = value; }
        public string HealthRecordId { get => healthRecordId; set => healthRecordId = value; }
        public Dictionary<string, object> ExpandMap { get => expandMap; set => expandMap = value; }
        /// <summary>
        /// Declared after ExpandMap, apart from its field near the top, but that position has no
        /// effect on how it is read or written.
        /// </summary>
        public List<SamplingParam> SamplingParams { get => samplingParams; set => samplingParams = value; }
    }
}
