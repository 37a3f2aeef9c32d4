/*
 * Describes one exam-status update message: connection settings and envelope, the application and
 * its status, the specimen and its type, the operation performed on the sample with who did it and
 * in which department, and a set of visit, patient and location fields.
 * ExamStatusInfoUpdateService reads Version, Protocol and Url from it and passes the whole object
 * with the versioned request template to XmlUtil.transferXML before invoking the action. Unlike
 * the check-status update there is no list of entries, so one message reports a single
 * application.
 */
using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.status.param
{
    public class ExamStatusInfoUpdateParam
    {
        /// <summary>
        /// 	服务请求地址
        /// </summary>
        private String url;
        /// <summary>
        /// 	接口版本号
        /// </summary>
        private String version;
        /// <summary>
        /// 	服务请求协议
        /// </summary>
        private String protocol;
        /// <summary>
        /// 服务访问身份验证用户名
        /// </summary>
        private String userName;
        /// <summary>
        /// 	服务访问身份验证密码
        /// </summary>
        private String passWord;
        /// <summary>
        /// 	消息ID
        /// </summary>
        private String requestId;
        /// <summary>
        /// 	消息时间
        /// </summary>
        private String requestTime;
        /// <summary>
        /// 	消息接收方系统编码
        /// </summary>
        private String receiverCode;
        /// <summary>
        /// 	消息发送方系统编码
        /// </summary>
        private String senderCode;
        /// <summary>
        /// 申请单号
        /// </summary>
        private String applyNo;
        /// <summary>
        /// 申请描述
        /// </summary>
        private String applyDesc;
        /// <summary>
        /// 申请状态编码
        /// </summary>
        private String applyStatus;
        /// <summary>
        /// 标本号
        /// </summary>
        private String specimenId;
        /// <summary>
        /// 标本类型编码
        /// </summary>
        private String specimenTypeCode;
        /// <summary>
        /// 标本类型描述
        /// </summary>
        private String specimenTypeDes;
        /// <summary>
        /// 操作时间
        /// </summary>
        private String operationDate;
        /// <summary>
        /// 操作编码-使用调取样本操作
        /// </summary>
        private String operationCode;
        /// <summary>
        /// 操作名称-使用调取样本操作
        /// </summary>
        private String operationName;
        /// <summary>
        ///操作说明-使用调取样本操作
        /// </summary>
        private String operationDes;
        /// <summary>
        /// 操作人编码-使用调取样本操作
        /// </summary>
        private String operationCreatorId;
        /// <summary>
        /// 操作人名称-使用调取样本操作
        /// </summary>
        private String operationCreatorName;
        /// <summary>
        /// 操作人所属科室编码-使用调取样本操作
        /// </summary>
        private String operationDeptCode;
        /// <summary>
        /// 操作人所属科室名称-使用调取样本操作
        /// </summary>
        private String operationDeptName;
        /// <summary>
        /// 就诊号
        ///（门急诊，住院唯一就诊号）
        ///【就诊类型=门诊/急诊】时：=就诊次数-就诊流水号-病人类型
        ///【就诊类型=住院】时：=就诊次数-科室代码-病区代码-病房号-床次号
        /// </summary>
        private String visitsCount;
        /// <summary>
        /// 就诊流水号
        /// （此次就诊的唯一号）
        ///【就诊类型=门诊/急诊】时：赋值挂号序号
        ///【就诊类型=住院】时：赋值住院号
        /// </summary>
        private String visitsSerialNo;
        /// <summary>
        /// 病人类型编码
        ///老门户基础字典：
        ///1门诊
        ///2急诊
        ///3体检
        ///4住院
        /// </summary>
        private String patientTypeCode;
        /// <summary>
        /// 病人类型描述
        /// </summary>
        private String patientTypeName;
        /// <summary>
        /// 院区编码
        /// </summary>
        private String fieldId;
        /// <summary>
        /// 门（急）诊号
        /// </summary>
        private String outPatId;
        /// <summary>
        /// 门（急）诊挂号号
        /// </summary>
        private String registerId;
        /// <summary>
        /// 住院号
        /// </summary>
        private String patInHosId;
        /// <summary>
        /// 患者姓名
        /// </summary>
        private String patientName;
        /// <summary>
        /// 床位编码
        /// </summary>
        private String bedCode;
        /// <summary>
        /// 床位编码
        /// </summary>
        private String bedId;
        /// <summary>
        /// 病房号
        /// </summary>
        private String roomCode;
        /// <summary>
        /// 病房号
        /// </summary>
        private String roomId;
        /// <summary>
        /// 科室代码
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
        /// <summary>
        ///对外扩展参数
        /// </summary>
        private Dictionary<string, object> expandMap;

        /// <summary>
        /// Every property is a direct pass-through; no setter validates, trims or converts, and
        /// fields left unset stay null.
        /// </summary>
        public string Url { get => url; set => url = value; }
        public string Version { get => version; set => version = value; }
        public string Protocol { get => protocol; set => protocol = value; }
        /// <summary>
        /// UserName and PassWord are not read by the service itself, so they reach the call only
        /// inside the XML built from this object by XmlUtil.transferXML.
        /// </summary>
        public string UserName { get => userName; set => userName = value; }
        public string PassWord { get => passWord; set => passWord = value; }
        public string RequestId { get => requestId; set => requestId = value; }
        public string RequestTime { get => requestTime; set => requestTime = value; }
        public string ReceiverCode { get => receiverCode; set => receiverCode = value; }
        public string SenderCode { get => senderCode; set => senderCode = value; }
        public string ApplyNo { get => applyNo; set => applyNo = value; }
        public string ApplyDesc { get => applyDesc; set => applyDesc = value; }
        /// <summary>
        /// ApplyStatus is a free code string; nothing here ties it to ApplyDesc, so the caller must
        /// keep code and description consistent.
        /// </summary>
        public string ApplyStatus { get => applyStatus; set => applyStatus = value; }
        public string SpecimenId { get => specimenId; set => specimenId = value; }
        /// <summary>
        /// SpecimenTypeCode and SpecimenTypeDes form another code/description pair with no link
        /// enforced between them.
        /// </summary>
        public string SpecimenTypeCode { get => specimenTypeCode; set => specimenTypeCode = value; }
        public string SpecimenTypeDes { get => specimenTypeDes; set => specimenTypeDes = value; }
        /// <summary>
        /// OperationDate is a string, so its date format is whatever the caller writes.
        /// </summary>
        public string OperationDate { get => operationDate; set => operationDate = value; }
        /// <summary>
        /// The seven properties from OperationCode to OperationDeptName describe a single operation
        /// record; they are independent strings, so a partially filled record is accepted.
        /// </summary>
        public string OperationCode { get => operationCode; set => operationCode = value; }
        public string OperationName { get => operationName; set => operationName = value; }
        public string OperationDes { get => operationDes; set => operationDes = value; }
        public string OperationCreatorId { get => operationCreatorId; set => operationCreatorId = value; }
        public string OperationCreatorName { get => operationCreatorName; set => operationCreatorName = value; }
        public string OperationDeptCode { get => operationDeptCode; set => operationDeptCode = value; }
        public string OperationDeptName { get => operationDeptName; set => operationDeptName = value; }
        /// <summary>
        /// VisitsCount and VisitsSerialNo follow the visit-type-dependent layouts given on their
        /// fields; this class does not assemble them, so the caller joins the parts.
        /// </summary>
        public string VisitsCount { get => visitsCount; set => visitsCount = value; }
        public string VisitsSerialNo { get => visitsSerialNo; set => visitsSerialNo = value; }
        /// <summary>
        /// PatientTypeCode is an unchecked string; the codes listed on its field are not enforced
        /// here, and PatientTypeName is not derived from it.
        /// </summary>
        public string PatientTypeCode { get => patientTypeCode; set => patientTypeCode = value; }
        public string PatientTypeName { get => patientTypeName; set => patientTypeName = value; }
        public string FieldId { get => fieldId; set => fieldId = value; }
        /// <summary>
        /// OutPatId, RegisterId and PatInHosId are separate identifiers; which one applies depends
        /// on the visit type, but nothing here clears or checks the others.
        /// </summary>
        public string OutPatId { get => outPatId; set => outPatId = value; }
        public string RegisterId { get => registerId; set => registerId = value; }
        public string PatInHosId { get => patInHosId; set => patInHosId = value; }
        public string PatientName { get => patientName; set => patientName = value; }
        /// <summary>
        /// BedCode/BedId and RoomCode/RoomId share descriptions yet are stored independently;
        /// nothing copies one member of a pair into the other.
        /// </summary>
        public string BedCode { get => bedCode; set => bedCode = value; }
        public string BedId { get => bedId; set => bedId = value; }
        public string RoomCode { get => roomCode; set => roomCode = value; }
        public string RoomId { get => roomId; set => roomId = value; }
        /// <summary>
        /// Department and ward code/name pairs are likewise separate strings with no cross-check.
        /// </summary>
        public string DepartmentCode { get => departmentCode; set => departmentCode = value; }
        public string DepartmentName { get => departmentName; set => departmentName = value; }
        public string WardCode { get => wardCode; set => wardCode = value; }
        public string WardName { get => wardName; set => wardName = value; }
        /// <summary>
        /// ExpandMap is null until assigned and keeps the caller's dictionary instance rather than
        /// a copy.
        /// </summary>
        public Dictionary<string, object> ExpandMap { get => expandMap; set => expandMap = value; }
    }
}
