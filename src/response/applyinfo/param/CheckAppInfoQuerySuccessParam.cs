/*
 * Holds a successful check-application query reply as one mutable record. It carries the shared
 * eight-field header, the application with its item list, the patient's visit and location, a
 * diagnosis list, specimen data, an extension map and a nested CheckAppInfoQueryConditionParam.
 * The item and diagnosis element types come from the request namespace imported above, so this
 * reply reuses request-side types instead of defining its own. Each property only reads or writes
 * its field; nothing validates, copies or derives values, and every field starts null.
 */
using System;
using System.Collections.Generic;
using transfer.com.solviria.transfer.request.applyinfo.param;

namespace transfer.com.solviria.transfer.response.applyinfo.param
{
    public class CheckAppInfoQuerySuccessParam
    {

        //公共字段
        private string version;	                //版本号	required
        /// <summary>
        /// These header fields are marked required, but nothing in the class enforces that. They
        /// share names with the Blood and Exam replies and with CheckAppInfoQueryFailParam, so
        /// header values can be moved between these shapes by name.
        /// </summary>
        private string responseId;	            //响应报文ID	required
        private string responseTime;	        //响应报文生成时间	required
        private string receiverCode;	        //报文接收者代码	required
        private string senderCode;	            //报文发送者代码	required
        /// <summary>
        /// Free text. The ok/fail rule in its comment is not checked, so a success-shaped object
        /// can still hold any status, fail included.
        /// </summary>
        private string responseStatus;	        //响应状态	 requestSchema ok表示调用成功 fail表示调用失败	
        private string requestId;	            //请求报文ID	required
        private string resultsName;	            //返回节点名称	requestSchema
        
        //消息参数
        private string applyNo;	                //申请单号	required
        /// <summary>
        /// A list of detail IDs packed into one string, held apart from checkAppLists. The two are
        /// not kept in step, so one can be filled while the other is null.
        /// </summary>
        private string applyDetails;	        //申请明细ID列表	
        private string applyStartTime;	        //申请开始时间	
        private string applyEndTime;	        //申请结束时间	
        private string priorityCode;	        //优先代码	
        private string priorityName;	        //优先名称	
        /// <summary>
        /// Marked required but typed as unchecked text, like the start and end times around it.
        /// </summary>
        private string billingTime;	            //开单时间	required
        /// <summary>
        /// Present here and in the Exam reply but not in the Blood reply; it is stored as text with
        /// no format of its own.
        /// </summary>
        private string applyCreatorAutograph;   //申请人签名	
        private string applyCreatorId;	        //申请人id	
        private string applyCreator;	        //申请人姓名	
        private string applyDeptCode;	        //申请科室编码	required医嘱接收科室编码
        private string applyDeptName;	        //申请科室名称	required医嘱接收科室名称	
        private string passTime;	            //审核时间	
        private string passerCode;	            //审核人代码	
        private string passer;	                //审核者	
        /// <summary>
        /// Null until a list is assigned, and an empty list and null are different states. The
        /// getter hands back this same list, so items added through it change this reply.
        /// </summary>
        private List<CheckAppInfoAddAppList> checkAppLists; //检验申请项目明细列表
        
        /// <summary>
        /// Free text with no length limit in the class.
        /// </summary>
        private string applyNoticeItem;	        //特殊事项告知	
        
        //就诊标识统
        private string visitsCount;	            //记录数量	number
        /// <summary>
        /// Commented as a number yet stored as a string like visitsCount, so "01" and "1" remain
        /// distinct values.
        /// </summary>
        private string visitsSerialNo;	        //序号	number
        private string visitsTypeCode;	        //就诊类型代码	required
        private string visitsTypeName;	        //就诊类型名称	required
        /// <summary>
        /// Marked required, but nothing checks it; the Exam reply has no field of this name.
        /// </summary>
        private string fieldId;	                //领域ID	required
        private string outPatId;	            //门急诊病人ID	required
        /// <summary>
        /// This reply carries both an ID and a code for the outpatient and for the inpatient
        /// (patInHosCode here, patInHosId further down), while the Blood reply has only IDs. Each
        /// of these is independent text.
        /// </summary>
        private string outPatCode;	            //门急诊病人代码	required
        private string patInHosCode;	        //住院病人代码	required
        private string identityCardNo;	        //身份证号	required
        private string medicalCardNo;	        //病历卡号	required	
        private string patientName;	            //病人姓名	required
        private string patientPhone;	        //病人手机号	 
        private string sexCode;	                //性别	required
        /// <summary>
        /// The yyyymmdd format is not enforced, and age is stored separately rather than computed
        /// from this value.
        /// </summary>
        private string birthTime;	            //出生日期	required	yyyymmdd
        private string age;	                    //年龄	required	
        /// <summary>
        /// Named address here, where the Blood reply uses fullAddressName, so copying between the
        /// two has to map it by hand.
        /// </summary>
        private string address;	            //地址	
        /// <summary>
        /// Bed and room use ID plus name here, where the Blood reply uses code plus ID.
        /// </summary>
        private string bedId;	                //床位ID	required
        private string bedName;	                //床位名称	required
        private string roomId;	                //病房ID	required
        private string roomName;	            //病房名称	required
        private string departmentCode;	        //科室编码	required
        private string departmentName;	        //科室名称	required
        /// <summary>
        /// The ward is identified by ID here but by code in the Blood reply, next to an independent
        /// name.
        /// </summary>
        private string wardId;	                //护理单元ID
        private string wardName;	            //护理单元名称	
        /// <summary>
        /// Works like checkAppLists: null until set and held by reference. The class does not check
        /// it for duplicates or order.
        /// </summary>
        private List<CheckAppInfoAddDiagnosisList> checkDiagnosisLists;  //诊断列表

        /// <summary>
        /// The inpatient ID and registration ID are both present. Their comments tie each one to a
        /// visit type, but nothing links them to visitsTypeCode, so both may be set or both may be
        /// null.
        /// </summary>
        private string patInHosId;	            //住院病人ID	住院特有字段
        private string registerId;	            //挂号单ID	门诊特有字段
        
        
        /// <summary>
        /// Null until assigned, and shared by reference through ExpandMap, so entries added by one
        /// holder are seen by every holder of the same dictionary.
        /// </summary>
        private  Dictionary<String,Object>	expandMap;		//扩展信息	

        /// <summary>
        /// The specimen fields from here to sexName are marked required in comments, yet any of
        /// them may be null, and their widths (8, 10, 20) are not enforced.
        /// </summary>
        private string specimenId;	      //标本ID	required	
        private string descriptionSpecimen;  //标本类型描述	required	标本类型
        private string specimenSolutionName;	  //实际采样方法	required	
        private string specimenTime;	      //采样时间	required	8
        private string receSpecimenTime;	  //接收时间	required	10	接收时间
        private string presentIllness;	      //现病史摘要	required	20	既往治疗
        private string symptomDesc;	          //病征描述	required	20	病征描述
        /// <summary>
        /// Pairs with sexCode further up. Setting one leaves the other unchanged, so the two can
        /// disagree.
        /// </summary>
        private string sexName;	              //性别名称	required	6	男、女

        /// <summary>
        /// The record code and record id are independent strings; nothing checks that they point to
        /// the same record.
        /// </summary>
        private string healthRecordCode;	  //卫生健康档案编号	N	20	
        private string healthRecordId;	      //卫生健康档案id	N	20	
        private string purpose;	              //用途	required	20

        /// <summary>
        /// Typed as CheckAppInfoQueryConditionParam specifically, so the Exam and Operation
        /// condition types, though they have the same fields, cannot be assigned here. It is held
        /// by reference and stays null until assigned.
        /// </summary>
        private CheckAppInfoQueryConditionParam checkAppInfoQueryConditionParam;	//数据查询统计


        //公共字段
        public string Version { get => version; set => version = value; }
        /// <summary>
        /// Each property below is a direct get/set on its field with no side effects; setters
        /// accept null and overwrite silently.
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
        public string ApplyEndTime { get => applyEndTime; set => applyEndTime = value; }
        public string PriorityCode { get => priorityCode; set => priorityCode = value; }
        public string PriorityName { get => priorityName; set => priorityName = value; }
        public string BillingTime { get => billingTime; set => billingTime = value; }
        public string ApplyCreatorAutograph { get => applyCreatorAutograph; set => applyCreatorAutograph = value; }
        public string ApplyCreatorId { get => applyCreatorId; set => applyCreatorId = value; }
        public string ApplyCreator { get => applyCreator; set => applyCreator = value; }
        public string ApplyDeptCode { get => applyDeptCode; set => applyDeptCode = value; }
        public string ApplyDeptName { get => applyDeptName; set => applyDeptName = value; }
        public string PassTime { get => passTime; set => passTime = value; }
        public string PasserCode { get => passerCode; set => passerCode = value; }
        public string Passer { get => passer; set => passer = value; }
        /// <summary>
        /// Returns the stored list itself, not a copy, and a setter call replaces the whole list
        /// rather than merging into it.
        /// </summary>
        public List<CheckAppInfoAddAppList> CheckAppLists { get => checkAppLists; set => checkAppLists = value; }
        public string ApplyNoticeItem { get => applyNoticeItem; set => applyNoticeItem = value; }

        //就诊标识统
        public string VisitsCount { get => visitsCount; set => visitsCount = value; }
        public string VisitsSerialNo { get => visitsSerialNo; set => visitsSerialNo = value; }
        public string VisitsTypeCode { get => visitsTypeCode; set => visitsTypeCode = value; }
        public string VisitsTypeName { get => visitsTypeName; set => visitsTypeName = value; }
        public string FieldId { get => fieldId; set => fieldId = value; }
        public string OutPatId { get => outPatId; set => outPatId = value; }
        public string OutPatCode { get => outPatCode; set => outPatCode = value; }
        public string PatInHosCode { get => patInHosCode; set => patInHosCode = value; }
        public string IdentityCardNo { get => identityCardNo; set => identityCardNo = value; }
        public string MedicalCardNo { get => medicalCardNo; set => medicalCardNo = value; }
        public string PatientName { get => patientName; set => patientName = value; }
        public string PatientPhone { get => patientPhone; set => patientPhone = value; }
        public string SexCode { get => sexCode; set => sexCode = value; }
        public string BirthTime { get => birthTime; set => birthTime = value; }
        public string Age { get => age; set => age = value; }
        public string Address { get => address; set => address = value; }
        public string BedId { get => bedId; set => bedId = value; }
        public string BedName { get => bedName; set => bedName = value; }
        public string RoomId { get => roomId; set => roomId = value; }
        public string RoomName { get => roomName; set => roomName = value; }
        public string DepartmentCode { get => departmentCode; set => departmentCode = value; }
        public string DepartmentName { get => departmentName; set => departmentName = value; }
        public string WardId { get => wardId; set => wardId = value; }
        public string WardName { get => wardName; set => wardName = value; }
        /// <summary>
        /// Same reference behaviour as CheckAppLists: reading it and adding items changes this
        /// reply.
        /// </summary>
        public List<CheckAppInfoAddDiagnosisList> CheckDiagnosisLists { get => checkDiagnosisLists; set => checkDiagnosisLists = value; }
        public string PatInHosId { get => patInHosId; set => patInHosId = value; }
        public string RegisterId { get => registerId; set => registerId = value; }
        /// <summary>
        /// Returns the live dictionary; when it is null, adding through it fails until a dictionary
        /// is set.
        /// </summary>
        public Dictionary<string, object> ExpandMap { get => expandMap; set => expandMap = value; }
        public string SpecimenId { get => specimenId; set => specimenId = value; }
        public string DescriptionSpecimen { get => descriptionSpecimen; set => descriptionSpecimen = value; }
        public string SpecimenSolutionName { get => specimenSolutionName; set => specimenSolutionName = value; }
        public string SpecimenTime { get => specimenTime; set => specimenTime = value; }
        public string ReceSpecimenTime { get => receSpecimenTime; set => receSpecimenTime = value; }
        public string PresentIllness { get => presentIllness; set => presentIllness = value; }
        public string SymptomDesc { get => symptomDesc; set => symptomDesc = value; }
        public string SexName { get => sexName; set => sexName = value; }
        public string HealthRecordCode { get => healthRecordCode; set => healthRecordCode = value; }
        public string HealthRecordId { get => healthRecordId; set => healthRecordId = value; }
        public string Purpose { get => purpose; set => purpose = value; }
        /// <summary>
        /// Assigning one condition object to several replies shares it, so a later edit shows in
        /// all of them.
        /// </summary>
        public CheckAppInfoQueryConditionParam CheckAppInfoQueryConditionParam { get => checkAppInfoQueryConditionParam; set => checkAppInfoQueryConditionParam = value; }

    }
}
