/*
 * Holds every input for adding an examination application. It carries connection settings and
 * credentials, request metadata, the application with its priority, applicant, electronic
 * signature and reviewer, and a list of examination items. It also carries patient visit and
 * identity details, location, a list of diagnoses, specimen details, and a dictionary for extra
 * entries. Each property only stores and returns its private field, and the two lists and the
 * dictionary are references that start null and are shared, not copied, with whoever set them.
 */
using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.applyinfo.param
{
    /// <summary>
    /// The class has only the implicit parameterless constructor, so CheckAppLists,
    /// CheckDiagnosisLists and ExpandMap all begin null and must be given instances before items
    /// can be added to them.
    /// </summary>
    public class CheckAppInfoAddParam
    {
        /// <summary>
        /// 服务地址
        /// </summary>
        private String url;

        /// <summary>
        /// 接口版本
        /// </summary>
        private String version;

        /// <summary>
        /// 服务调用协议
        /// </summary>
        private String protocol;

        /// <summary>
        /// 服务调用用户名
        /// </summary>
        private String userName;

        /// <summary>
        /// 服务调用密码
        /// </summary>
        private String passWord;

        /// <summary>
        /// 请求Id
        /// </summary>
        private String requestId;

        /// <summary>
        /// 请求时间
        /// </summary>
        private String requestTime;

        /// <summary>
        /// 接受方系统编码
        /// </summary>
        private String receiverCode;

        /// <summary>
        /// 发送方系统编码
        /// </summary>
        private String senderCode;

        /// <summary>
        /// 申请单号
        /// </summary>
        private String applyNo;

        /// <summary>
        /// 申请项目详情
        /// </summary>
        private String applyDetails;

        /// <summary>
        /// 申请开始日期
        /// </summary>
        private String applyStartTime;

        /// <summary>
        /// 申请结束日期
        /// </summary>
        private String applyEndTime;

        /// <summary>
        /// 优先级编码
        /// </summary>
        private String priorityCode;

        /// <summary>
        /// 优先级名称
        /// </summary>
        private String priorityName;

        /// <summary>
        /// 计费时间
        /// </summary>
        private String billingTime;

        /// <summary>
        /// 申请医生电子签名
        /// </summary>
        private String applyCreatorAutograph;

        /// <summary>
        /// 申请者Id
        /// </summary>
        private String applyCreatorId;

        /// <summary>
        /// 申请者名称
        /// </summary>
        private String applyCreator;

        /// <summary>
        /// 申请科室编码
        /// </summary>
        private String applyDeptCode;

        /// <summary>
        /// 申请科室名称
        /// </summary>
        private String applyDeptName;

        /// <summary>
        /// 审查时间
        /// </summary>
        private String passTime;

        /// <summary>
        /// 审查者id
        /// </summary>
        private String passerCode;

        /// <summary>
        /// 审查者
        /// </summary>
        private String passer;

        /// <summary>
        /// 检查项目List
        /// </summary>
        private List<CheckAppInfoAddAppList> checkAppLists;

        /// <summary>
        /// 检查项目
        /// </summary>
        private String applyNoticeItem;

        /// <summary>
        /// 就诊次数
        /// </summary>
        private String visitsCount;

        /// <summary>
        /// 就诊流水号
        /// </summary>
        private String visitsSerialNo;

        /// <summary>
        /// 就诊类型编码
        /// </summary>
        private String visitsTypeCode;

        /// <summary>
        /// 就诊类型名称
        /// </summary>
        private String visitsTypeName;

        /// <summary>
        /// 院区id
        /// </summary>
        private String fieldId;

        /// <summary>
        /// 门诊号id号
        /// </summary>
        private String outPatId;

        /// <summary>
        /// 门诊号
        /// </summary>
        private String outPatCode;

        /// <summary>
        /// 住院号
        /// </summary>
        private String patInHosCode;

        /// <summary>
        /// 身份证号
        /// </summary>
        private String identityCardNo;

        /// <summary>
        /// 医疗卡号
        /// </summary>
        private String medicalCardNo;

        /// <summary>
        /// 患者姓名
        /// </summary>
        private String patientName;

        /// <summary>
        /// 联系方式
        /// </summary>
        private String patientPhone;

        /// <summary>
        /// 性别编码
        /// </summary>
        private String sexCode;

        /// <summary>
        /// 出生日期
        /// </summary>
        private String birthTime;

        /// <summary>
        /// 年龄
        /// </summary>
        private String age;

        /// <summary>
        /// 家庭住址
        /// </summary>
        private String address;

        /// <summary>
        /// 床位Id
        /// </summary>
        private String bedId;

        /// <summary>
        /// 床位名称
        /// </summary>
        private String bedName;

        /// <summary>
        /// 病房id
        /// </summary>
        private String roomId;

        /// <summary>
        /// 病房
        /// </summary>
        private String roomName;

        /// <summary>
        /// 科室编码
        /// </summary>
        private String departmentCode;

        /// <summary>
        /// 科室名称
        /// </summary>
        private String departmentName;

        /// <summary>
        /// 病区Id
        /// </summary>
        private String wardId;

        /// <summary>
        /// 病区名称
        /// </summary>
        private String wardName;

        /// <summary>
        /// 诊断
        /// </summary>
        private List<CheckAppInfoAddDiagnosisList> checkDiagnosisLists;

        /// <summary>
        /// 住院患者Id
        /// </summary>
        private String patInHosId;

        /// <summary>
        /// 挂号患者id
        /// </summary>
        private String registerId;

        /// <summary>
        /// 症状描述
        /// </summary>
        private String SymptomDesc;

        /// <summary>
        /// 性别名称
        /// </summary>
        private String sexName;
        /// <summary>
        /// 体检号
        /// </summary>
        private string healthRecordCode;
        /// <summary>
        /// 体检编号
        /// </summary>
        private string healthRecordId;

        /// <summary>
        /// 标本Id
        /// </summary>
        private string specimenId;

        /// <summary>
        /// 标本名称
        /// </summary>
        private string specimenTypeName;

        /// <summary>
        /// 采血时间
        /// </summary>
        private string specimenTime;

        /// <summary>
        /// 接收血标本时间
        /// </summary>
        private string receSpecimenTime;

        /// <summary>
        /// 申请检查原因描述
        /// </summary>
        private string presentIllness;

        /**
         * 拓展字段
         */
        private Dictionary<String, Object> expandMap;

        /// <summary>
        /// Url is stored as given, with no scheme or format check.
        /// </summary>
        public String Url
        {
            get { return url; }
            set { url = value; }
        }

        public String Version
        {
            get { return version; }
            set { version = value; }
        }

        public String Protocol
        {
            get { return protocol; }
            set { protocol = value; }
        }

        public String UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        /// <summary>
        /// PassWord is an ordinary string property that returns whatever was last assigned.
        /// </summary>
        public String PassWord
        {
            get { return passWord; }
            set { passWord = value; }
        }

        public String RequestId
        {
            get { return requestId; }
            set { requestId = value; }
        }

        public String RequestTime
        {
            get { return requestTime; }
            set { requestTime = value; }
        }

        public String ReceiverCode
        {
            get { return receiverCode; }
            set { receiverCode = value; }
        }

        public String SenderCode
        {
            get { return senderCode; }
            set { senderCode = value; }
        }

        /// <summary>
        /// ApplyNo is not checked for uniqueness or format.
        /// </summary>
        public String ApplyNo
        {
            get { return applyNo; }
            set { applyNo = value; }
        }

        /// <summary>
        /// ApplyDetails is one string, while the individual items go in CheckAppLists and
        /// ApplyNoticeItem is yet another separate string; none of the three is derived from the
        /// others.
        /// </summary>
        public String ApplyDetails
        {
            get { return applyDetails; }
            set { applyDetails = value; }
        }

        /// <summary>
        /// ApplyStartTime and ApplyEndTime are separate strings with no ordering or date check.
        /// </summary>
        public String ApplyStartTime
        {
            get { return applyStartTime; }
            set { applyStartTime = value; }
        }

        public String ApplyEndTime
        {
            get { return applyEndTime; }
            set { applyEndTime = value; }
        }

        /// <summary>
        /// PriorityCode and PriorityName are independent, so each must be set on its own.
        /// </summary>
        public String PriorityCode
        {
            get { return priorityCode; }
            set { priorityCode = value; }
        }

        public String PriorityName
        {
            get { return priorityName; }
            set { priorityName = value; }
        }

        public String BillingTime
        {
            get { return billingTime; }
            set { billingTime = value; }
        }

        /// <summary>
        /// ApplyCreatorAutograph holds the signature as a string; nothing here encodes, decodes or
        /// checks it.
        /// </summary>
        public String ApplyCreatorAutograph
        {
            get { return applyCreatorAutograph; }
            set { applyCreatorAutograph = value; }
        }

        public String ApplyCreatorId
        {
            get { return applyCreatorId; }
            set { applyCreatorId = value; }
        }

        public String ApplyCreator
        {
            get { return applyCreator; }
            set { applyCreator = value; }
        }

        public String ApplyDeptCode
        {
            get { return applyDeptCode; }
            set { applyDeptCode = value; }
        }

        public String ApplyDeptName
        {
            get { return applyDeptName; }
            set { applyDeptName = value; }
        }

        public String PassTime
        {
            get { return passTime; }
            set { passTime = value; }
        }

        public String PasserCode
        {
            get { return passerCode; }
            set { passerCode = value; }
        }

        public String Passer
        {
            get { return passer; }
            set { passer = value; }
        }

        /// <summary>
        /// Each element of CheckAppLists is a CheckAppInfoAddAppList describing one examination
        /// item.
        /// </summary>
        public List<CheckAppInfoAddAppList> CheckAppLists
        {
            // Returns the stored list itself, so items added through it change this object; it is
            // null until assigned.
            get { return checkAppLists; }
            // Keeps the given list reference, so later changes made through the caller's reference
            // show up here too; null or an empty list is accepted.
            set { checkAppLists = value; }
        }

        public String ApplyNoticeItem
        {
            get { return applyNoticeItem; }
            set { applyNoticeItem = value; }
        }

        public String VisitsCount
        {
            get { return visitsCount; }
            set { visitsCount = value; }
        }

        public String VisitsSerialNo
        {
            get { return visitsSerialNo; }
            set { visitsSerialNo = value; }
        }

        public String VisitsTypeCode
        {
            get { return visitsTypeCode; }
            set { visitsTypeCode = value; }
        }

        public String VisitsTypeName
        {
            get { return visitsTypeName; }
            set { visitsTypeName = value; }
        }

        public String FieldId
        {
            get { return fieldId; }
            set { fieldId = value; }
        }

        /// <summary>
        /// OutPatId and OutPatCode are two distinct values and are stored separately; neither is
        /// derived from the other.
        /// </summary>
        public String OutPatId
        {
            get { return outPatId; }
            set { outPatId = value; }
        }

        public String OutPatCode
        {
            get { return outPatCode; }
            set { outPatCode = value; }
        }

        /// <summary>
        /// PatInHosCode is separate from PatInHosId further down; setting one leaves the other
        /// untouched.
        /// </summary>
        public String PatInHosCode
        {
            get { return patInHosCode; }
            set { patInHosCode = value; }
        }

        public String IdentityCardNo
        {
            get { return identityCardNo; }
            set { identityCardNo = value; }
        }

        public String MedicalCardNo
        {
            get { return medicalCardNo; }
            set { medicalCardNo = value; }
        }

        public String PatientName
        {
            get { return patientName; }
            set { patientName = value; }
        }

        /// <summary>
        /// PatientPhone plays the role that Telephone has in BloodTransAppInfoAddParam, under a
        /// different name.
        /// </summary>
        public String PatientPhone
        {
            get { return patientPhone; }
            set { patientPhone = value; }
        }

        public String SexCode
        {
            get { return sexCode; }
            set { sexCode = value; }
        }

        public String BirthTime
        {
            get { return birthTime; }
            set { birthTime = value; }
        }

        /// <summary>
        /// Age is stored independently of BirthTime and is not computed from it.
        /// </summary>
        public String Age
        {
            get { return age; }
            set { age = value; }
        }

        /// <summary>
        /// Address is the whole address as one string.
        /// </summary>
        public String Address
        {
            get { return address; }
            set { address = value; }
        }

        /// <summary>
        /// BedId with BedName and RoomId with RoomName pair an id with a name, unlike the code and
        /// id pairs in BloodTransAppInfoAddParam.
        /// </summary>
        public String BedId
        {
            get { return bedId; }
            set { bedId = value; }
        }

        public String BedName
        {
            get { return bedName; }
            set { bedName = value; }
        }

        public String RoomId
        {
            get { return roomId; }
            set { roomId = value; }
        }

        public String RoomName
        {
            get { return roomName; }
            set { roomName = value; }
        }

        public String DepartmentCode
        {
            get { return departmentCode; }
            set { departmentCode = value; }
        }

        public String DepartmentName
        {
            get { return departmentName; }
            set { departmentName = value; }
        }

        /// <summary>
        /// WardId and WardName are stored independently of DepartmentCode and DepartmentName.
        /// </summary>
        public String WardId
        {
            get { return wardId; }
            set { wardId = value; }
        }

        public String WardName
        {
            get { return wardName; }
            set { wardName = value; }
        }

        /// <summary>
        /// Each element of CheckDiagnosisLists is a CheckAppInfoAddDiagnosisList; as with
        /// CheckAppLists, the same list reference is stored and returned, and it is null until set.
        /// </summary>
        public List<CheckAppInfoAddDiagnosisList> CheckDiagnosisLists
        {
            get { return checkDiagnosisLists; }
            set { checkDiagnosisLists = value; }
        }

        /// <summary>
        /// PatInHosId and RegisterId are optional and independent of the outpatient identifiers
        /// above; nothing requires exactly one of them.
        /// </summary>
        public String PatInHosId
        {
            get { return patInHosId; }
            set { patInHosId = value; }
        }

        public String RegisterId
        {
            get { return registerId; }
            set { registerId = value; }
        }

        /// <summary>
        /// The private field is already named SymptomDesc, and a class cannot declare two members
        /// with the same name, so the property carries the name SymptomDesc1. Code reading this
        /// value by property name must use SymptomDesc1.
        /// </summary>
        public String SymptomDesc1
        {
            get { return SymptomDesc; }
            set { SymptomDesc = value; }
        }

        /// <summary>
        /// SexName is independent of SexCode and is not derived from it.
        /// </summary>
        public String SexName
        {
            get { return sexName; }
            set { sexName = value; }
        }

        public Dictionary<String, Object> ExpandMap
        {
            // Returns the dictionary instance itself, not a copy; it is null until assigned.
            get { return expandMap; }
            // Stores the given reference. Dictionary keys stay unique: Add with an existing key
            // throws ArgumentException, while the indexer overwrites the old value.
            set { expandMap = value; }
        }
        /// <summary>
        /// 体检号
        /// </summary>
        public string HealthRecordCode { get => healthRecordCode; set => healthRecordCode = value; }
        /// <summary>
        /// 体检编号
        /// </summary>
        public string HealthRecordId { get => healthRecordId; set => healthRecordId = value; }
        /// <summary>
        /// 标本Id
        /// </summary>
        public string SpecimenId { get => specimenId; set => specimenId = value; }
        /// <summary>
        /// 标本名称
        /// </summary>
        public string SpecimenTypeName { get => specimenTypeName; set => specimenTypeName = value; }
        /// <summary>
        /// 采血时间
        /// </summary>
        public string SpecimenTime { get => specimenTime; set => specimenTime = value; }
        /// <summary>
        /// 接收血标本时间
        /// </summary>
        public string ReceSpecimenTime { get => receSpecimenTime; set => receSpecimenTime = value; }
        /// <summary>
        /// 申请检查原因描述
        /// </summary>
        public string PresentIllness { get => presentIllness; set => presentIllness = value; }
    }
}
