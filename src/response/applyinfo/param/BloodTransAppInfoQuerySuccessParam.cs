/*
 * Holds the fields of a successful reply to a blood transfusion application query as one flat,
 * mutable record. It covers a message header, the application with the patient's vital signs,
 * blood types and history, the patient's visit and location data, specimen details, a nested
 * BloodTransAppInfoQueryConditionParam and an open extension map. No method here does any work:
 * each property reads or writes its private field, so values go out exactly as they were set, with
 * no checks, trimming or conversion. Every field is a reference type with no initializer, so each
 * starts null and stays null until a caller assigns it. Setters can be called in any order.
 */
using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.response.applyinfo.param
{
    public class BloodTransAppInfoQuerySuccessParam
    {

        //公共字段
        private string version;	            //版本号	
        /// <summary>
        /// The eight header fields from version through resultsName appear under the same names in
        /// the Check and Exam success and fail replies, so a header can be carried from one reply
        /// shape to another field by field. Each one is free text, and no format is enforced.
        /// </summary>
        private string responseId;	        //响应报文ID	
        private string responseTime;	    //响应报文生成时间
        /// <summary>
        /// The receiver and sender codes are separate strings with nothing tying them together;
        /// setting one never changes the other.
        /// </summary>
        private string receiverCode;	    //报文接收者代码	requestSchema 本节点编码
        private string senderCode;	        //报文发送者代码	requestSchema 对方节点编码
        /// <summary>
        /// Held as plain text. The ok/fail values named in its comment are not checked, so any
        /// string, null or a different casing passes through unchanged, and readers that compare it
        /// must handle case themselves.
        /// </summary>
        private string responseStatus;	    //响应状态	requestSchema ok表示调用成功 fail表示调用失败
        private string requestId;	        //请求报文ID	
        private string resultsName;	        //返回节点名称	requestSchema

        //消息参数
        private string applyNo;	             //申请单号	required
        /// <summary>
        /// A list of detail IDs is carried as one string, not as a collection. Any separator
        /// between the IDs is chosen by whoever fills it, and nothing in this class splits or
        /// counts them.
        /// </summary>
        private string applyDetails;	     //申请明细ID列表	
        /// <summary>
        /// Times such as this one, billingTime and passTime are strings, so no date format is
        /// enforced; yyyymmdd-style text and text with separators are stored alike, and neither is
        /// parsed.
        /// </summary>
        private string applyStartTime;	     //申请开始时间
        /// <summary>
        /// The code and the name are stored side by side with no lookup between them. Setting
        /// PriorityCode leaves PriorityName as it was, so the two can disagree unless the caller
        /// sets both.
        /// </summary>
        private string priorityCode;	     //优先代码	
        private string priorityName;	     //优先名称	
        private string billingTime;	         //开单时间
        private string applyCreatorId;	     //申请人id	
        private string applyCreator;	     //申请人姓名	
        /// <summary>
        /// Marked required in its comment, but nothing in the class checks it; a reply built
        /// without it simply keeps null here.
        /// </summary>
        private string applyDeptCode;	     //申请科室编码	required医嘱接收科室编码
        private string applyDeptName;	     //申请科室名称	required医嘱接收科室名称	
        private string passTime;	         //审核时间	

        /// <summary>
        /// The auditor's code and name work like the other code/name pairs: two independent strings
        /// with no link between them.
        /// </summary>
        private string passerCode;	         //审核人代码	
        private string passer;	             //审核者		
        /// <summary>
        /// The patient's ABO and RH blood types here and the apply* blood type fields further down
        /// are independent. The class never compares them, so a reply can carry a requested type
        /// that differs from the patient's.
        /// </summary>
        private string patientAboBloodCode;	 //病人血型代码	
        private string patientAboBloodName;	 //病人血型名称	
        private string patientRhBloodCode;	 //病人RH血型代码	
        private string patientRhBloodName;	 //病人RH血型名称	
        /// <summary>
        /// Height, weight, blood pressures, temperature and pulse are all text with no unit field
        /// of their own. A value such as 170 is stored as the string "170", so any arithmetic needs
        /// parsing first, and null means the value was not supplied.
        /// </summary>
        private string patientHeight;	     //病人身高	
        private string patientWeight;	     //病人体重	
        /// <summary>
        /// Systolic and diastolic pressure are separate strings. Nothing checks that systolic is
        /// the larger, so 120 and 80 are stored exactly as given, and so is a swapped pair.
        /// </summary>
        private string patientSystolicPressure;	//病人收缩压	
        private string patientDiastolicPressure;	//病人舒张压	
        private string patientTemperature;	 //病人体温	
        private string patientPulse;	     //病人脉搏
        /// <summary>
        /// The requested blood type pairs follow the same code-plus-name pattern as the patient's,
        /// and each half is set on its own.
        /// </summary>
        private string applyAboBloodCode;	 //用血血型代码	
        private string applyAboBloodName;	 //用血血型名称	
        private string applyRhBloodCode;	 //用血RH血型代码	
        private string applyRhBloodName;	 //用血RH血型名称	
        /// <summary>
        /// This mark is stored as text, not as a bool, so its allowed values come from the sender,
        /// not from this type.
        /// </summary>
        private string collectionBloodMark;	 //采血标志	
        private string bloodTransfusionSite;	//输血地点名称
        private string bloodTransfusionPurpose;	//输血目的
        private string bloodTransfusionNature;	//输血性质
        /// <summary>
        /// The emergency flag is text as well, so "1", "Y" or null all pass unchanged, and callers
        /// decide what counts as set.
        /// </summary>
        private string bloodTransfusionEmergencySigns;	//输血紧急情况标志
        private string medicalHistoryInfo;	 //病史信息				
        /// <summary>
        /// History fields are free text with no length limit in the class; a long entry is kept
        /// whole.
        /// </summary>
        private string bloodTransfusionHistory;	//输血史
        private string bloodTransfusionReactHistory;	//输血反应史
        private string drugAllergyHistory;	 //药物过敏史				
        /// <summary>
        /// Counts such as pregnancies and parity are strings, so "0" and null are different values
        /// here: the first is a stated zero, the second means not supplied.
        /// </summary>
        private string pregnanciesNumber;	 //妊娠数				
        private string parityNumber;	     //产次数				
        private string otherImportantMedicalHistory;	//其他重要病情记录		
        private string remark;	             //备注		
        /// <summary>
        /// The unit code and bloodVolume travel as a pair. A volume such as 400 means nothing
        /// without this code, and the class does not convert between units.
        /// </summary>
        private string bloodVolumeUnit;	     //输血量单位代码	
        private string bloodVolume;	         //输血量	

        //就诊标识统
        private string visitsCount;	          //记录重复数	N	2	
        /// <summary>
        /// The N/AN letters and widths in these comments (2 here, 18 for the IDs below) are not
        /// enforced; a longer value is stored whole.
        /// </summary>
        private string visitsSerialNo;	      //记录序号	N	2	
        /// <summary>
        /// The like '2%' pattern in its comment is not applied anywhere in this class; any code is
        /// stored as given.
        /// </summary>
        private string visitsTypeCode;	      //就诊类型代码	AN	6	like ‘2%’（就诊时的标识类型）
        private string visitsTypeName;	      //就诊类型名称	AN	200	 
        private string fieldId;	              //领域ID	AN	18	
        /// <summary>
        /// Outpatient ID, registration ID and inpatient ID all exist at once. The class does not
        /// require one of them or exclude the others, so which ones are filled depends on the
        /// caller.
        /// </summary>
        private string outPatId;	          //门急诊病人ID	AN	18		
        private string registerId;	          //挂号单id	AN	18	
        private string patInHosId;	          //住院病人id	AN	18	
        /// <summary>
        /// Kept verbatim because the field is text, leading zeros included; the width of 18 in the
        /// comment is not checked.
        /// </summary>
        private string identityCardNo;	      //身份证号	AN	18	
        private string medicalCardNo;	      //病历卡号	AN	18	
        private string patientName;	          //病人姓名	AN	20	
        private string telephone;	          //联系电话	AN	20			
        private string sexCode;	              //性别	AN	6	
        /// <summary>
        /// Stored as text and never parsed, so a malformed value reaches readers unchanged.
        /// </summary>
        private string birthTime;	          //出生日期	N	8	
        /// <summary>
        /// Age is held apart from birthTime and is not derived from it, so the two can disagree.
        /// </summary>
        private string age;	                  //年龄	N	3	
        private string fullAddressName;	      //全地址名称	AN	200	yyyymmdd
        private string bedCode;	              //床位号	AN	10	
        /// <summary>
        /// This reply names the bed and room pairs bedCode/bedId and roomCode/roomId, where the
        /// Check and Exam replies use bedId/bedName and roomId/roomName. Copying between reply
        /// types therefore has to map these fields by meaning, not by name.
        /// </summary>
        private string bedId;	              //床位id	AN	10	
        private string roomCode;	          //病房号	AN	12	
        private string roomId;	              //病房id	AN	12	
        /// <summary>
        /// Per its comment this is the executing department, held apart from applyDeptCode; the two
        /// are stored independently and may differ.
        /// </summary>
        private string departmentCode;	      //科室编码	AN	8	医嘱执行科室编码
        private string departmentName;	      //科室名称	AN	50	 医嘱执行科室名称
        /// <summary>
        /// Ward code and name form another independent pair; setting one does not touch the other.
        /// </summary>
        private string wardCode;	          //护理单元编码	AN	8	 
        private string wardName;	          //护理单元名称	AN	50	
        
        /// <summary>
        /// Start and end times are separate strings, and no check keeps the end after the start.
        /// </summary>
        private string applyEndTime;	      //申请结束时间	
        /// <summary>
        /// The Check and Exam replies hold a field named specimenId instead, so moving specimen
        /// identifiers between reply types has to map this field by hand.
        /// </summary>
        private string specimenBarCode;	      //specimenId	  	
        private string descriptionSpecimen;	  //标本类型描述	N	8	
        private string fixative;	          //采样方法	N	8	
        /// <summary>
        /// Kept as text; the yyyymmdd format in its comment is not checked.
        /// </summary>
        private string collectionDate;	      //采样时间	N	8	yyyymmdd格式
        private string receSpecimenTime;	  //实际接收时间	AN	10				
        private string presentIllness;	      //现病史摘要	AN	20	
        private string symptomDesc;	          //病征描述	AN	20	病征描述	
        /// <summary>
        /// Commented as N (numeric) with width 20, yet typed as string like every other scalar
        /// here, so non-numeric notes are accepted.
        /// </summary>
        private string applyNotes;	          //申请备注	N	20	
        private string healthRecordCode;	  //就诊号	AN	20	
        private string healthRecordId;	      //病历id（链接到电子病历系统接口）	AN	20	
        private string purpose;	              //用途	N	20

        /// <summary>
        /// Pairs with sexCode further up. Setting one does not set the other, so a reply can carry
        /// a code and a name that disagree.
        /// </summary>
        private string sexName;	              //性别名称	AN	6



        /// <summary>
        /// Holds a reference to a separate condition object. The setter stores the reference it is
        /// given, so later changes made through either reference show in both. It stays null unless
        /// assigned.
        /// </summary>
        private BloodTransAppInfoQueryConditionParam bloodTransAppInfoQueryConditionParam;	//数据查询统计

        /// <summary>
        /// Starts null, so a caller must assign a dictionary before adding entries.
        /// Dictionary&lt;String,Object&gt; here and Dictionary&lt;string,object&gt; on the property
        /// are the same type, because String and string are aliases.
        /// </summary>
        private  Dictionary<String,Object>	    expandMap;		    //扩展信息	

        //公共字段
        public string Version { get => version; set => version = value; }
        /// <summary>
        /// Each property below is an expression-bodied pass-through: get returns the field and set
        /// overwrites it, with no validation, events or side effects. Calling a setter with null
        /// simply clears the value.
        /// </summary>
        public string ResponseId { get => responseId; set => responseId = value; }
        public string ResponseTime { get => responseTime; set => responseTime = value; }
        public string ReceiverCode { get => receiverCode; set => receiverCode = value; }
        public string SenderCode { get => senderCode; set => senderCode = value; }
        public string ResponseStatus { get => responseStatus; set => responseStatus = value; }
        public string RequestId { get => requestId; set => requestId = value; }
        public string ResultsName { get => resultsName; set => resultsName = value; }

        //消息参数
        public string ApplyNo { get => applyNo; set => applyNo = value; }
        public string ApplyDetails { get => applyDetails; set => applyDetails = value; }
        public string ApplyStartTime { get => applyStartTime; set => applyStartTime = value; }
        public string PriorityCode { get => priorityCode; set => priorityCode = value; }
        public string PriorityName { get => priorityName; set => priorityName = value; }
        public string BillingTime { get => billingTime; set => billingTime = value; }
        public string ApplyCreatorId { get => applyCreatorId; set => applyCreatorId = value; }
        public string ApplyCreator { get => applyCreator; set => applyCreator = value; }
        public string ApplyDeptCode { get => applyDeptCode; set => applyDeptCode = value; }
        public string ApplyDeptName { get => applyDeptName; set => applyDeptName = value; }
        public string PassTime { get => passTime; set => passTime = value; }
        public string PasserCode { get => passerCode; set => passerCode = value; }
        public string Passer { get => passer; set => passer = value; }
        public string PatientAboBloodCode { get => patientAboBloodCode; set => patientAboBloodCode = value; }
        public string PatientAboBloodName { get => patientAboBloodName; set => patientAboBloodName = value; }
        public string PatientRhBloodCode { get => patientRhBloodCode; set => patientRhBloodCode = value; }
        public string PatientRhBloodName { get => patientRhBloodName; set => patientRhBloodName = value; }
        public string PatientHeight { get => patientHeight; set => patientHeight = value; }
        public string PatientWeight { get => patientWeight; set => patientWeight = value; }
        public string PatientSystolicPressure { get => patientSystolicPressure; set => patientSystolicPressure = value; }
        public string PatientDiastolicPressure { get => patientDiastolicPressure; set => patientDiastolicPressure = value; }
        public string PatientTemperature { get => patientTemperature; set => patientTemperature = value; }
        public string PatientPulse { get => patientPulse; set => patientPulse = value; }
        public string ApplyAboBloodCode { get => applyAboBloodCode; set => applyAboBloodCode = value; }
        public string ApplyAboBloodName { get => applyAboBloodName; set => applyAboBloodName = value; }
        public string ApplyRhBloodCode { get => applyRhBloodCode; set => applyRhBloodCode = value; }
        public string ApplyRhBloodName { get => applyRhBloodName; set => applyRhBloodName = value; }
        public string CollectionBloodMark { get => collectionBloodMark; set => collectionBloodMark = value; }
        public string BloodTransfusionSite { get => bloodTransfusionSite; set => bloodTransfusionSite = value; }
        public string BloodTransfusionPurpose { get => bloodTransfusionPurpose; set => bloodTransfusionPurpose = value; }
        public string BloodTransfusionNature { get => bloodTransfusionNature; set => bloodTransfusionNature = value; }
        public string BloodTransfusionEmergencySigns { get => bloodTransfusionEmergencySigns; set => bloodTransfusionEmergencySigns = value; }
        public string MedicalHistoryInfo { get => medicalHistoryInfo; set => medicalHistoryInfo = value; }
        public string BloodTransfusionHistory { get => bloodTransfusionHistory; set => bloodTransfusionHistory = value; }
        public string BloodTransfusionReactHistory { get => bloodTransfusionReactHistory; set => bloodTransfusionReactHistory = value; }
        public string DrugAllergyHistory { get => drugAllergyHistory; set => drugAllergyHistory = value; }
        public string PregnanciesNumber { get => pregnanciesNumber; set => pregnanciesNumber = value; }
        public string ParityNumber { get => parityNumber; set => parityNumber = value; }
        public string OtherImportantMedicalHistory { get => otherImportantMedicalHistory; set => otherImportantMedicalHistory = value; }
        public string Remark { get => remark; set => remark = value; }
        public string BloodVolumeUnit { get => bloodVolumeUnit; set => bloodVolumeUnit = value; }
        /// <summary>
        /// BloodVolume is independent of BloodVolumeUnit; assigning a new volume leaves the old
        /// unit in place.
        /// </summary>
        public string BloodVolume { get => bloodVolume; set => bloodVolume = value; }

        //就诊标识统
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
        public string BedCode { get => bedCode; set => bedCode = value; }
        public string BedId { get => bedId; set => bedId = value; }
        public string RoomCode { get => roomCode; set => roomCode = value; }
        public string RoomId { get => roomId; set => roomId = value; }
        public string DepartmentCode { get => departmentCode; set => departmentCode = value; }
        public string DepartmentName { get => departmentName; set => departmentName = value; }
        public string WardCode { get => wardCode; set => wardCode = value; }
        public string WardName { get => wardName; set => wardName = value; }
        /// <summary>
        /// Sits among the visit properties but backs the extension map. It returns the live
        /// dictionary rather than a copy, so adding keys through it changes this reply's map.
        /// </summary>
        public Dictionary<string, object> ExpandMap { get => expandMap; set => expandMap = value; }
        public string ApplyEndTime { get => applyEndTime; set => applyEndTime = value; }
        public string SpecimenBarCode { get => specimenBarCode; set => specimenBarCode = value; }
        public string DescriptionSpecimen { get => descriptionSpecimen; set => descriptionSpecimen = value; }
        public string Fixative { get => fixative; set => fixative = value; }
        public string CollectionDate { get => collectionDate; set => collectionDate = value; }
        public string ReceSpecimenTime { get => receSpecimenTime; set => receSpecimenTime = value; }
        public string PresentIllness { get => presentIllness; set => presentIllness = value; }
        public string SymptomDesc { get => symptomDesc; set => symptomDesc = value; }
        public string ApplyNotes { get => applyNotes; set => applyNotes = value; }
        public string HealthRecordCode { get => healthRecordCode; set => healthRecordCode = value; }
        public string HealthRecordId { get => healthRecordId; set => healthRecordId = value; }
        public string Purpose { get => purpose; set => purpose = value; }
        public string SexName { get => sexName; set => sexName = value; }
        /// <summary>
        /// A reference pass-through: assigning one condition object to several replies makes all of
        /// them see later changes to it.
        /// </summary>
        public BloodTransAppInfoQueryConditionParam BloodTransAppInfoQueryConditionParam { get => bloodTransAppInfoQueryConditionParam; set => bloodTransAppInfoQueryConditionParam = value; }

    }
}
