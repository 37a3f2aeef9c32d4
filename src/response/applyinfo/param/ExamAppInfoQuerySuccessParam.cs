/*
 * Holds a successful exam-application query reply as one mutable record: the shared header, the
 * application with its status, specimen type and item list, the patient's visit and location, a
 * diagnosis list, specimen handling data, an extension map and a nested
 * ExamAppInfoQueryConditionParam. The list element types come from the imported request namespace.
 * Each property just reads or writes its field; nothing is validated, copied or derived, and each
 * field starts null.
 */
using System;
using System.Collections.Generic;
using transfer.com.solviria.transfer.request.applyinfo.param;

namespace transfer.com.solviria.transfer.response.applyinfo.param
{
    public class ExamAppInfoQuerySuccessParam
    {

        //公共字段
        private string version;	                //版本号	required
        /// <summary>
        /// The header fields match the Check reply name for name and carry the same unchecked
        /// required marks.
        /// </summary>
        private string responseId;	            //响应报文ID	required
        private string responseTime;	        //响应报文生成时间	required
        private string receiverCode;	        //报文接收者代码	required
        private string senderCode;	            //报文发送者代码	required
        /// <summary>
        /// Plain text. Its ok/fail rule is not enforced, so the status and the shape of the object
        /// can disagree.
        /// </summary>
        private string responseStatus;	        //响应状态	requestSchema ok表示调用成功 fail表示调用失败	
        private string requestId;	            //请求报文ID	required
        private string resultsName;	            //返回节点名称	requestSchema

        //消息参数
        private string applyNo;	                //申请单号	required
        /// <summary>
        /// applyDesc and applyStatus exist in this reply but not in the Check or Blood replies.
        /// </summary>
        private string applyDesc;               //申请单描述	
        /// <summary>
        /// Text, so its set of values is defined by whoever fills it, not by this class.
        /// </summary>
        private string applyStatus;	            //申请单状态
        private string applyStartTime;	        //申请开始时间
        private string applyEndTime;	        //申请结束时间
        private string priorityCode;	        //优先代码	
        private string priorityName;	        //优先名称	
        /// <summary>
        /// Sits among the application fields here, whereas the Check reply keeps its specimenId
        /// with the other specimen fields. It is stored on its own, with no link to the type fields
        /// below.
        /// </summary>
        private string specimenId;	            //标本ID	required医嘱唯一编码，通过医嘱关联标本表specimenId
        /// <summary>
        /// The specimen type code and name are an independent pair; changing one leaves the other
        /// as it was.
        /// </summary>
        private string specimenTypeCode;	    //标本类型代码	required
        private string specimenTypeName;	    //标本类型名称	required
        private string billingTime;	            //开单时间	required
        private string applyCreatorAutograph;   //申请人签名	
        private string applyCreatorId;	        //申请人id	
        private string applyCreator;	        //申请人姓名	
        private string applyDeptCode;	        //申请科室编码	required医嘱接收科室编码
        private string applyDeptName;	        //申请科室名称	required医嘱接收科室名称	
        private string passTime;	            //审核时间
        private string passerCode;	            //审核人代码	
        private string passer;	                //审核者		
        /// <summary>
        /// Null until assigned and held by reference; an empty list, a null list and a list with
        /// repeated items all pass unchecked.
        /// </summary>
        private List<ExamAppInfoAddAppList> examAppLists; //检查申请项目明细列表
        
        private string applyNoticeItem;	        //特殊事项告知	
        
        //就诊标识统 
        private string outPatCode;	            //门急诊病人代码	required
        private string patInHosCode;	        //住院病人代码	required
        private string visitsTypeCode;	        //就诊类型代码	required
        private string visitsTypeName;	        //就诊类型名称	required
        private string outPatId;	            //门急诊病人ID	required
        private string identityCardNo;	        //身份证号	required
        private string medicalCardNo;	        //病历卡号	required	
        private string patientName;	            //病人姓名	required
        private string patientPhone;	        //病人手机号	 
        private string sexCode;	                //性别	required
        /// <summary>
        /// Placed directly after sexCode, yet still set independently of it.
        /// </summary>
        private string sexName;	                //性别名称	required
        /// <summary>
        /// The yyyymmdd format is not checked, and age is not computed from this value.
        /// </summary>
        private string birthTime;	            //出生日期	required	yyyymmdd
        private string age;	                    //年龄	required	
        private string address;	                //地址	
        /// <summary>
        /// Bed and room use ID plus name, matching the Check reply rather than the Blood reply.
        /// </summary>
        private string bedId;	                //床位ID	required
        private string bedName;	                //床位名称	required
        private string roomId;	                //病房ID	required
        private string roomName;	            //病房名称	required
        private string departmentCode;	        //科室编码	required
        private string departmentName;	        //科室名称	required
        private string wardId;	                //护理单元ID
        private string wardName;	            //护理单元名称
        /// <summary>
        /// Held by reference like examAppLists; edits through the getter change this reply.
        /// </summary>
        private List<ExamAppInfoAddDiagnosisList> examDiagnosisLists;  //诊断列表
        
        /// <summary>
        /// Inpatient ID and registration ID can both be set or both be null; nothing ties them to
        /// visitsTypeCode.
        /// </summary>
        private string patInHosId;	            //住院病人ID	住院特有字段
        private string registerId;	            //挂号单ID	门诊特有字段
        
        
        /// <summary>
        /// Starts null; a dictionary has to be assigned before keys can be added through ExpandMap.
        /// </summary>
        private  Dictionary<String,Object>	expandMap;		//扩展信息	

        /// <summary>
        /// Commented as N with widths, where the Check reply marks the same fields required.
        /// Neither class checks either marking.
        /// </summary>
        private string descriptionSpecimen;     //标本描述	N	50
        private string specimenSolutionName;    //实际采样方法	N	50	类似固定液种类
        /// <summary>
        /// Text in yyyymmdd form per its comment, but it is never parsed, so a malformed value
        /// passes through.
        /// </summary>
        private string specimenTime;	        //采样时间	N	8	yyyymmdd
        private string receSpecimenTime;	    //实际接收时间	N	10				
        private string presentIllness;	        //现病史摘要	N	20	
        private string symptomDesc;	            //病征描述	N	20	病征描述
        private string healthRecordCode;	    //卫生健康档案编号	N	20	
        private string healthRecordId;	        //卫生健康档案id	N	20	
        /// <summary>
        /// Free text, like the other specimen and record fields above it.
        /// </summary>
        private string purpose;	                //用途	N	20

        /// <summary>
        /// Typed as ExamAppInfoQueryConditionParam specifically and held by reference; it stays
        /// null until assigned.
        /// </summary>
        private ExamAppInfoQueryConditionParam examAppInfoQueryConditionParam;	//数据查询统计


        //公共字段
        public string Version { get => version; set => version = value; }
        /// <summary>
        /// Each property below reads or writes its field directly, with no checks or side effects,
        /// and setters accept null.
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
        public string ApplyDesc { get => applyDesc; set => applyDesc = value; }
        public string ApplyStatus { get => applyStatus; set => applyStatus = value; }
        public string ApplyStartTime { get => applyStartTime; set => applyStartTime = value; }
        public string ApplyEndTime { get => applyEndTime; set => applyEndTime = value; }
        public string PriorityCode { get => priorityCode; set => priorityCode = value; }
        public string PriorityName { get => priorityName; set => priorityName = value; }
        public string SpecimenId { get => specimenId; set => specimenId = value; }
        public string SpecimenTypeCode { get => specimenTypeCode; set => specimenTypeCode = value; }
        public string SpecimenTypeName { get => specimenTypeName; set => specimenTypeName = value; }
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
        /// Returns the stored list, not a copy; assigning a new list replaces the old one whole.
        /// </summary>
        public List<ExamAppInfoAddAppList> ExamAppLists { get => examAppLists; set => examAppLists = value; }
        public string ApplyNoticeItem { get => applyNoticeItem; set => applyNoticeItem = value; }

        //就诊标识统 
        public string OutPatCode { get => outPatCode; set => outPatCode = value; }
        public string PatInHosCode { get => patInHosCode; set => patInHosCode = value; }
        public string VisitsTypeCode { get => visitsTypeCode; set => visitsTypeCode = value; }
        public string VisitsTypeName { get => visitsTypeName; set => visitsTypeName = value; }
        public string OutPatId { get => outPatId; set => outPatId = value; }
        public string IdentityCardNo { get => identityCardNo; set => identityCardNo = value; }
        public string MedicalCardNo { get => medicalCardNo; set => medicalCardNo = value; }
        public string PatientName { get => patientName; set => patientName = value; }
        public string PatientPhone { get => patientPhone; set => patientPhone = value; }
        public string SexCode { get => sexCode; set => sexCode = value; }
        public string SexName { get => sexName; set => sexName = value; }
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
        /// Same reference behaviour as ExamAppLists.
        /// </summary>
        public List<ExamAppInfoAddDiagnosisList> ExamDiagnosisLists { get => examDiagnosisLists; set => examDiagnosisLists = value; }
        public string PatInHosId { get => patInHosId; set => patInHosId = value; }
        public string RegisterId { get => registerId; set => registerId = value; }
        /// <summary>
        /// Hands back the live dictionary, so entries added through it belong to this reply.
        /// </summary>
        public Dictionary<string, object> ExpandMap { get => expandMap; set => expandMap = value; }
        public string DescriptionSpecimen { get => descriptionSpecimen; set => descriptionSpecimen = value; }
        public string SpecimenSolutionName { get => specimenSolutionName; set => specimenSolutionName = value; }
        public string SpecimenTime { get => specimenTime; set => specimenTime = value; }
        public string ReceSpecimenTime { get => receSpecimenTime; set => receSpecimenTime = value; }
        public string PresentIllness { get => presentIllness; set => presentIllness = value; }
        public string SymptomDesc { get => symptomDesc; set => symptomDesc = value; }
        public string HealthRecordCode { get => healthRecordCode; set => healthRecordCode = value; }
        public string HealthRecordId { get => healthRecordId; set => healthRecordId = value; }
        public string Purpose { get => purpose; set => purpose = value; }
        /// <summary>
        /// Sharing one condition object across replies means a later edit shows in all of them.
        /// </summary>
        public ExamAppInfoQueryConditionParam ExamAppInfoQueryConditionParam { get => examAppInfoQueryConditionParam; set => examAppInfoQueryConditionParam = value; }

    }
}
