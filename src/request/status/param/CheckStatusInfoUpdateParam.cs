/*
 * Describes one check-status update message: the same connection and envelope fields as the query,
 * a list of CheckStatusInfoParam entries carrying the per-application status changes, and a single
 * set of visit, patient, bed, room, department and ward fields held once per message rather than
 * once per entry. CheckStatusInfoUpdateService builds the request XML from the whole object
 * through the versioned template and sends it using Protocol, Version and Url.
 */
using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.status.param
{
    public class CheckStatusInfoUpdateParam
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
        /// 参考CheckStatusInfoParam结构体
        /// </summary>
        private List<CheckStatusInfoParam> checkStatusInfoParams;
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
        /// 就诊类型编码(门诊，急诊，住院，体检)
        /// </summary>
        private String visitsTypeCode;
        /// <summary>
        /// 就诊类型描述
        /// </summary>
        private String visitsTypeName;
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
        /// All properties are field pass-throughs with no validation, so nulls and empty strings
        /// are handed on unchanged.
        /// </summary>
        public string Url { get => url; set => url = value; }
        public string Version { get => version; set => version = value; }
        public string Protocol { get => protocol; set => protocol = value; }
        public string UserName { get => userName; set => userName = value; }
        public string PassWord { get => passWord; set => passWord = value; }
        public string RequestId { get => requestId; set => requestId = value; }
        public string RequestTime { get => requestTime; set => requestTime = value; }
        public string ReceiverCode { get => receiverCode; set => receiverCode = value; }
        public string SenderCode { get => senderCode; set => senderCode = value; }
        /// <summary>
        /// The list is stored by reference and stays null until assigned; this class accepts both a
        /// null list and an empty one.
        /// </summary>
        public List<CheckStatusInfoParam> CheckStatusInfoParams { get => checkStatusInfoParams; set => checkStatusInfoParams = value; }
        /// <summary>
        /// VisitsCount is a composite string whose layout, per its field comment, differs between
        /// outpatient/emergency and inpatient visits; this class neither builds nor splits it, so
        /// the caller must join the parts in that order.
        /// </summary>
        public string VisitsCount { get => visitsCount; set => visitsCount = value; }
        /// <summary>
        /// VisitsSerialNo likewise takes a different source value depending on the visit type;
        /// VisitsTypeCode is not consulted here to enforce that match.
        /// </summary>
        public string VisitsSerialNo { get => visitsSerialNo; set => visitsSerialNo = value; }
        public string VisitsTypeCode { get => visitsTypeCode; set => visitsTypeCode = value; }
        public string VisitsTypeName { get => visitsTypeName; set => visitsTypeName = value; }
        /// <summary>
        /// FieldId is a free string; nothing here checks it.
        /// </summary>
        public string FieldId { get => fieldId; set => fieldId = value; }
        public string OutPatId { get => outPatId; set => outPatId = value; }
        public string RegisterId { get => registerId; set => registerId = value; }
        public string PatInHosId { get => patInHosId; set => patInHosId = value; }
        public string PatientName { get => patientName; set => patientName = value; }
        /// <summary>
        /// BedCode and BedId, and RoomCode and RoomId, carry the same descriptions but are stored
        /// independently, and nothing keeps either pair equal.
        /// </summary>
        public string BedCode { get => bedCode; set => bedCode = value; }
        public string BedId { get => bedId; set => bedId = value; }
        public string RoomCode { get => roomCode; set => roomCode = value; }
        public string RoomId { get => roomId; set => roomId = value; }
        /// <summary>
        /// Department and ward code/name pairs are likewise independent strings.
        /// </summary>
        public string DepartmentCode { get => departmentCode; set => departmentCode = value; }
        public string DepartmentName { get => departmentName; set => departmentName = value; }
        public string WardCode { get => wardCode; set => wardCode = value; }
        public string WardName { get => wardName; set => wardName = value; }
        /// <summary>
        /// ExpandMap is null until a dictionary is assigned; the stored reference is the caller's
        /// instance.
        /// </summary>
        public Dictionary<string, object> ExpandMap { get => expandMap; set => expandMap = value; }
    }
}
