/*
 * Holds every input for adding a blood transfusion application as one flat object. It covers the
 * service connection settings and credentials, request metadata, and the application with its
 * priority, applicant and reviewer. It also covers the patient's blood groups, vital signs and
 * history, the visit and location identifiers, specimen details, and a dictionary for extra
 * entries. Apart from that dictionary, every value is a string. Each property only stores and
 * returns its private field, so no format, range or required-field check happens here, and
 * anything a caller leaves unset stays null.
 */
using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.applyinfo.param
{
    /// <summary>
    /// The fields are private, so the public properties are the only way to read or write them. The
    /// class has only the implicit parameterless constructor, so a new instance starts with every
    /// member null.
    /// </summary>
    public class BloodTransAppInfoAddParam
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
        /// 申请开始时间
        /// </summary>
        private String applyStartTime;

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

        /**
         * 患者辅助信息
         */
        /// <summary>
        /// 患者ABO血型编码
        /// </summary>
        private String patientAboBloodCode;

        /// <summary>
        /// 患者ABO血型名称
        /// </summary>
        private String patientAboBloodName;

        /// <summary>
        /// 患者Rh血型编码
        /// </summary>
        private String patientRhBloodCode;

        /// <summary>
        /// 患者Rh血型名称
        /// </summary>
        private String patientRhBloodName;

        /// <summary>
        /// 患者身高
        /// </summary>
        private String patientHeight;

        /// <summary>
        /// 患者体重
        /// </summary>
        private String patientWeight;

        /// <summary>
        /// 患者收缩压
        /// </summary>
        private String patientSystolicPressure;

        /// <summary>
        /// 患者舒张压
        /// </summary>
        private String patientDiastolicPressure;

        /// <summary>
        /// 患者体温
        /// </summary>
        private String patientTemperature;

        /// <summary>
        /// 患者脉搏
        /// </summary>
        private String patientPulse;

        /// <summary>
        /// 申请者ABO血型编码
        /// </summary>
        private String applyAboBloodCode;

        /// <summary>
        /// 申请者ABO血型名称
        /// </summary>
        private String applyAboBloodName;

        /// <summary>
        /// 申请者Rh血型编码
        /// </summary>
        private String applyRhBloodCode;

        /// <summary>
        /// 申请者Rh血型名称
        /// </summary>
        private String applyRhBloodName;

        /// <summary>
        /// 采血者是否签名标识
        /// </summary>
        private String collectionBloodMark;

        /// <summary>
        /// 输血部位
        /// </summary>
        private String bloodTransfusionSite;

        /// <summary>
        /// 输血目的
        /// </summary>
        private String bloodTransfusionPurpose;

        /// <summary>
        /// 输血性质描述
        /// </summary>
        private String bloodTransfusionNature;

        /// <summary>
        /// 紧急输血症状
        /// </summary>
        private String bloodTransfusionEmergencySigns;

        /// <summary>
        /// 病史概要
        /// </summary>
        private String medicalHistoryInfo;

        /// <summary>
        /// 输血史描述
        /// </summary>
        private String bloodTransfusionHistory;

        /// <summary>
        /// 输血反应史描述
        /// </summary>
        private String bloodTransfusionReactHistory;

        /// <summary>
        /// 药物过敏史描述
        /// </summary>
        private String drugAllergyHistory;

        /// <summary>
        /// 妊娠次数
        /// </summary>
        private String pregnanciesNumber;

        /// <summary>
        /// 产次
        /// </summary>
        private String parityNumber;

        /// <summary>
        /// 其它重要病史
        /// </summary>
        private String otherImportantMedicalHistory;

        /// <summary>
        /// 备注
        /// </summary>
        private String remark;

        /// <summary>
        /// 血量单位
        /// </summary>
        private String bloodVolumeUnit;

        /// <summary>
        /// 血量
        /// </summary>
        private String bloodVolume;

        /**
         * 就诊患者信息
         */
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
        /// 院区Id
        /// </summary>
        private String fieldId;

        /// <summary>
        /// 门诊号ID
        /// </summary>
        private String outPatId;

        /// <summary>
        /// 挂号Id
        /// </summary>
        private String registerId;

        /// <summary>
        /// 住院号Id
        /// </summary>
        private String patInHosId;

        /// <summary>
        /// 身份证号
        /// </summary>
        private String identityCardNo;

        /// <summary>
        /// 医疗卡号
        /// </summary>
        private String medicalCardNo;

        /// <summary>
        /// 姓名
        /// </summary>
        private String patientName;

        /// <summary>
        /// 电话
        /// </summary>
        private String telephone;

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
        private String fullAddressName;

        /// <summary>
        /// 床位编码
        /// </summary>
        private String bedCode;

        /// <summary>
        /// 床位Id
        /// </summary>
        private String bedId;

        /// <summary>
        /// 病房编码
        /// </summary>
        private String roomCode;

        /// <summary>
        /// 病房Id
        /// </summary>
        private String roomId;

        /// <summary>
        /// 科室编码
        /// </summary>
        private String departmentCode;

        /// <summary>
        /// 科室名称
        /// </summary>
        private String departmentName;

        /// <summary>
        /// 病区编码
        /// </summary>
        private String wardCode;

        /// <summary>
        /// 病区名称
        /// </summary>
        private String wardName;

        /**
         * 输血申请单信息
         */
        /// <summary>
        /// 申请结束日期
        /// </summary>
        private String applyEndTime;

        /// <summary>
        /// 标本Id
        /// </summary>
        private String specimenId;

        /// <summary>
        /// 标本状态
        /// </summary>
        private String specimenState;

        /// <summary>
        /// 标本名称
        /// </summary>
        private String specimenName;

        /// <summary>
        /// 采血时间
        /// </summary>
        private String specimenTime;

        /// <summary>
        /// 接收血标本时间
        /// </summary>
        private String receSpecimenTime;

        /// <summary>
        /// 申请配血原因描述
        /// </summary>
        private String presentIllness;

        /// <summary>
        /// 症状描述
        /// </summary>
        private String symptomDesc;
        /// <summary>
        /// 体检号
        /// </summary>
        private string healthRecordCode;
        /// <summary>
        /// 体检编号
        /// </summary>
        private string healthRecordId;
        /// <summary>
        /// 性别名称
        /// </summary>
        private string sexName;

        /**
         * 拓展字段
         */
        /// <summary>
        /// 拓展字段
        /// </summary>
        private Dictionary<String, Object> expandMap;

        /// <summary>
        /// Url has no default and is not checked for scheme or format; null, an empty string or any
        /// other text is stored exactly as given.
        /// </summary>
        public String Url
        {
            get { return url; }
            set { url = value; }
        }

        /// <summary>
        /// Version is free text rather than a number or enum, so the exact spelling the caller
        /// passes is kept, including case and surrounding whitespace.
        /// </summary>
        public String Version
        {
            get { return version; }
            set { version = value; }
        }

        /// <summary>
        /// Protocol is likewise plain text with no fixed set of allowed values enforced in this
        /// class.
        /// </summary>
        public String Protocol
        {
            get { return protocol; }
            set { protocol = value; }
        }

        /// <summary>
        /// UserName and PassWord are ordinary string properties; reading either returns the same
        /// value that was last assigned, or null if neither was set.
        /// </summary>
        public String UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        public String PassWord
        {
            get { return passWord; }
            set { passWord = value; }
        }

        /// <summary>
        /// Nothing in this class generates RequestId or RequestTime; both stay null unless the
        /// caller assigns them, and RequestTime being text means its date format is entirely up to
        /// the caller.
        /// </summary>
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

        /// <summary>
        /// ReceiverCode and SenderCode are independent strings, and nothing here stops them from
        /// being equal, empty or swapped.
        /// </summary>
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
        /// ApplyNo is not checked for uniqueness, length or format in this class.
        /// </summary>
        public String ApplyNo
        {
            get { return applyNo; }
            set { applyNo = value; }
        }

        /// <summary>
        /// ApplyDetails is a single string, not a list, so several requested items have to be
        /// combined into one piece of text before it is set.
        /// </summary>
        public String ApplyDetails
        {
            get { return applyDetails; }
            set { applyDetails = value; }
        }

        /// <summary>
        /// ApplyStartTime and ApplyEndTime, declared much further down, are separate strings;
        /// nothing enforces that the start precedes the end or that either one parses as a date.
        /// </summary>
        public String ApplyStartTime
        {
            get { return applyStartTime; }
            set { applyStartTime = value; }
        }

        /// <summary>
        /// Every code and name pair, such as PriorityCode with PriorityName, is two unrelated
        /// fields: setting the code never fills in or clears the name, so a caller that changes one
        /// must also set the other to keep them consistent.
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

        /// <summary>
        /// BillingTime is text like the other times, so an empty string and null remain two
        /// different stored states.
        /// </summary>
        public String BillingTime
        {
            get { return billingTime; }
            set { billingTime = value; }
        }

        /// <summary>
        /// ApplyCreatorId and ApplyCreator are independent; the name is not looked up from the id.
        /// </summary>
        public String ApplyCreatorId
        {
            get { return applyCreatorId; }
            set { applyCreatorId = value; }
        }

        /// <summary>
        /// ApplyCreator lists its setter before its getter; accessor order has no effect in C#, so
        /// it behaves exactly like the other properties.
        /// </summary>
        public String ApplyCreator
        {
            set { applyCreator = value; }
            get { return applyCreator; }
        }

        /// <summary>
        /// ApplyDeptCode and ApplyDeptName describe the applying department and are kept apart from
        /// DepartmentCode and DepartmentName further down.
        /// </summary>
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

        /// <summary>
        /// PassTime, PasserCode and Passer hold the review details; nothing links them to the
        /// applicant fields, so the passer and the creator may be the same person or both be unset.
        /// </summary>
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
        /// The patient's ABO and Rh blood groups are each held as a code plus a name. They are kept
        /// apart from the ApplyAbo and ApplyRh fields further down, and nothing copies one set into
        /// the other or checks that they agree.
        /// </summary>
        public String PatientAboBloodCode
        {
            get { return patientAboBloodCode; }
            set { patientAboBloodCode = value; }
        }

        public String PatientAboBloodName
        {
            get { return patientAboBloodName; }
            set { patientAboBloodName = value; }
        }

        public String PatientRhBloodCode
        {
            get { return patientRhBloodCode; }
            set { patientRhBloodCode = value; }
        }

        public String PatientRhBloodName
        {
            get { return patientRhBloodName; }
            set { patientRhBloodName = value; }
        }

        /// <summary>
        /// Height, weight, blood pressure, temperature and pulse are strings with no unit fields of
        /// their own, so any unit or number format travels only inside the text the caller sets.
        /// </summary>
        public String PatientHeight
        {
            get { return patientHeight; }
            set { patientHeight = value; }
        }

        public String PatientWeight
        {
            get { return patientWeight; }
            set { patientWeight = value; }
        }

        /// <summary>
        /// Systolic and diastolic pressure are separate strings; nothing here compares them or
        /// requires both to be present.
        /// </summary>
        public String PatientSystolicPressure
        {
            get { return patientSystolicPressure; }
            set { patientSystolicPressure = value; }
        }

        public String PatientDiastolicPressure
        {
            get { return patientDiastolicPressure; }
            set { patientDiastolicPressure = value; }
        }

        public String PatientTemperature
        {
            get { return patientTemperature; }
            set { patientTemperature = value; }
        }

        public String PatientPulse
        {
            get { return patientPulse; }
            set { patientPulse = value; }
        }

        /// <summary>
        /// The ApplyAbo and ApplyRh code and name pairs are stored independently of the patient's
        /// blood group fields above.
        /// </summary>
        public String ApplyAboBloodCode
        {
            get { return applyAboBloodCode; }
            set { applyAboBloodCode = value; }
        }

        public String ApplyAboBloodName
        {
            get { return applyAboBloodName; }
            set { applyAboBloodName = value; }
        }

        public String ApplyRhBloodCode
        {
            get { return applyRhBloodCode; }
            set { applyRhBloodCode = value; }
        }

        public String ApplyRhBloodName
        {
            get { return applyRhBloodName; }
            set { applyRhBloodName = value; }
        }

        /// <summary>
        /// CollectionBloodMark is a string rather than a bool, so it can hold any value, not only
        /// two states, and stays null until assigned.
        /// </summary>
        public String CollectionBloodMark
        {
            get { return collectionBloodMark; }
            set { collectionBloodMark = value; }
        }

        /// <summary>
        /// The transfusion site, purpose, nature and emergency signs are free-text descriptions
        /// with no length limit applied here.
        /// </summary>
        public String BloodTransfusionSite
        {
            get { return bloodTransfusionSite; }
            set { bloodTransfusionSite = value; }
        }

        public String BloodTransfusionPurpose
        {
            get { return bloodTransfusionPurpose; }
            set { bloodTransfusionPurpose = value; }
        }

        public String BloodTransfusionNature
        {
            get { return bloodTransfusionNature; }
            set { bloodTransfusionNature = value; }
        }

        public String BloodTransfusionEmergencySigns
        {
            get { return bloodTransfusionEmergencySigns; }
            set { bloodTransfusionEmergencySigns = value; }
        }

        /// <summary>
        /// The history descriptions from MedicalHistoryInfo through OtherImportantMedicalHistory
        /// are plain text; an empty string and null are both accepted and remain distinct.
        /// </summary>
        public String MedicalHistoryInfo
        {
            get { return medicalHistoryInfo; }
            set { medicalHistoryInfo = value; }
        }

        public String BloodTransfusionHistory
        {
            get { return bloodTransfusionHistory; }
            set { bloodTransfusionHistory = value; }
        }

        public String BloodTransfusionReactHistory
        {
            get { return bloodTransfusionReactHistory; }
            set { bloodTransfusionReactHistory = value; }
        }

        public String DrugAllergyHistory
        {
            get { return drugAllergyHistory; }
            set { drugAllergyHistory = value; }
        }

        /// <summary>
        /// PregnanciesNumber and ParityNumber are counts held as strings, so "0", an empty string
        /// and null are three different stored values and none is parsed or range-checked.
        /// </summary>
        public String PregnanciesNumber
        {
            get { return pregnanciesNumber; }
            set { pregnanciesNumber = value; }
        }

        public String ParityNumber
        {
            get { return parityNumber; }
            set { parityNumber = value; }
        }

        public String OtherImportantMedicalHistory
        {
            get { return otherImportantMedicalHistory; }
            set { otherImportantMedicalHistory = value; }
        }

        /// <summary>
        /// Remark accepts any text.
        /// </summary>
        public String Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        /// <summary>
        /// BloodVolumeUnit and BloodVolume are set separately. For example, a volume of 400 with a
        /// unit of mL needs two assignments, and a volume set on its own leaves the unit null.
        /// </summary>
        public String BloodVolumeUnit
        {
            get { return bloodVolumeUnit; }
            set { bloodVolumeUnit = value; }
        }

        public String BloodVolume
        {
            get { return bloodVolume; }
            set { bloodVolume = value; }
        }

        /// <summary>
        /// VisitsCount is a string, so it is not incremented or validated as a number here.
        /// </summary>
        public String VisitsCount
        {
            get { return visitsCount; }
            set { visitsCount = value; }
        }

        /// <summary>
        /// VisitsSerialNo, VisitsTypeCode and VisitsTypeName identify the visit and are stored
        /// without any cross-check between type code and type name.
        /// </summary>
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

        /// <summary>
        /// FieldId is an independent string with no link to the department or ward fields.
        /// </summary>
        public String FieldId
        {
            get { return fieldId; }
            set { fieldId = value; }
        }

        /// <summary>
        /// OutPatId, RegisterId and PatInHosId are all optional; nothing here requires exactly one
        /// of them or rejects several being set at once.
        /// </summary>
        public String OutPatId
        {
            get { return outPatId; }
            set { outPatId = value; }
        }

        public String RegisterId
        {
            get { return registerId; }
            set { registerId = value; }
        }

        public String PatInHosId
        {
            get { return patInHosId; }
            set { patInHosId = value; }
        }

        /// <summary>
        /// IdentityCardNo and MedicalCardNo are stored without length or checksum validation.
        /// </summary>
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

        /// <summary>
        /// PatientName and Telephone are free text.
        /// </summary>
        public String PatientName
        {
            get { return patientName; }
            set { patientName = value; }
        }

        public String Telephone
        {
            get { return telephone; }
            set { telephone = value; }
        }

        /// <summary>
        /// SexCode pairs with SexName, which is declared at the end of the class with an
        /// expression-bodied property; the two are never synchronised automatically.
        /// </summary>
        public String SexCode
        {
            get { return sexCode; }
            set { sexCode = value; }
        }

        /// <summary>
        /// BirthTime and Age are stored independently, and Age is not computed from BirthTime, so
        /// the two can disagree if only one is updated.
        /// </summary>
        public String BirthTime
        {
            get { return birthTime; }
            set { birthTime = value; }
        }

        public String Age
        {
            get { return age; }
            set { age = value; }
        }

        /// <summary>
        /// FullAddressName holds the whole address as one string, with no separate parts.
        /// </summary>
        public String FullAddressName
        {
            get { return fullAddressName; }
            set { fullAddressName = value; }
        }

        /// <summary>
        /// Bed, room, department and ward each have their own fields; setting a bed does not fill
        /// in its room or ward.
        /// </summary>
        public String BedCode
        {
            get { return bedCode; }
            set { bedCode = value; }
        }

        public String BedId
        {
            get { return bedId; }
            set { bedId = value; }
        }

        public String RoomCode
        {
            get { return roomCode; }
            set { roomCode = value; }
        }

        public String RoomId
        {
            get { return roomId; }
            set { roomId = value; }
        }

        /// <summary>
        /// DepartmentCode and DepartmentName are separate from the applying department fields, so
        /// the two departments may differ.
        /// </summary>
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

        public String WardCode
        {
            get { return wardCode; }
            set { wardCode = value; }
        }

        public String WardName
        {
            get { return wardName; }
            set { wardName = value; }
        }

        /// <summary>
        /// ApplyEndTime belongs with the application times but is declared after the location
        /// fields; member order has no effect on how the value is stored.
        /// </summary>
        public String ApplyEndTime
        {
            get { return applyEndTime; }
            set { applyEndTime = value; }
        }

        /// <summary>
        /// SpecimenId, SpecimenState and SpecimenName are plain strings; SpecimenState is free text
        /// rather than an enum.
        /// </summary>
        public String SpecimenId
        {
            get { return specimenId; }
            set { specimenId = value; }
        }

        public String SpecimenState
        {
            get { return specimenState; }
            set { specimenState = value; }
        }

        public String SpecimenName
        {
            get { return specimenName; }
            set { specimenName = value; }
        }

        /// <summary>
        /// SpecimenTime and ReceSpecimenTime are independent strings, and nothing checks that the
        /// specimen was received after it was taken.
        /// </summary>
        public String SpecimenTime
        {
            get { return specimenTime; }
            set { specimenTime = value; }
        }

        public String ReceSpecimenTime
        {
            get { return receSpecimenTime; }
            set { receSpecimenTime = value; }
        }

        /// <summary>
        /// PresentIllness and SymptomDesc are free-text descriptions stored as given.
        /// </summary>
        public String PresentIllness
        {
            get { return presentIllness; }
            set { presentIllness = value; }
        }

        public String SymptomDesc
        {
            get { return symptomDesc; }
            set { symptomDesc = value; }
        }

        /**
         * 拓展字段
         */
        public Dictionary<String, Object> ExpandMap
        {
            // The getter returns the dictionary instance itself, not a copy, so entries added
            // through it change this object. The map is null until assigned, so adding or reading
            // entries before a dictionary is set throws NullReferenceException.
            get { return expandMap; }
            // The setter keeps the reference it is given, so later edits to that same dictionary
            // are visible here. Keys are unique: Add with an existing key throws
            // ArgumentException, while the indexer overwrites the old value.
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
        /// 性别名称
        /// </summary>
        public string SexName { get => sexName; set => sexName = value; }
    }
}
