/*
 * Carries the inputs for an exam-status query: connection settings and message envelope, then
 * search criteria covering application number, registration and inpatient numbers, specimen
 * barcode, ordering doctor, an order time window, identity and medical card numbers, outpatient
 * number and an exam status code. ExamStatusInfoQueryService uses Version, Protocol and Url
 * directly and hands the whole object to XmlUtil.transferXML to fill the versioned request
 * template.
 */
using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.status.param
{
    public class ExamStatusInfoQueryParam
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
        /// 挂号流水号
        /// </summary>
        private String registerId;
        /// <summary>
        /// 住院号
        /// </summary>
        private String patInHosId;
        /// <summary>
        /// 标本条码号
        /// </summary>
        private String specimenId;
        /// <summary>
        /// 申请医生工号
        /// </summary>
        private String applyCreatorId;
        /// <summary>
        /// 申请医嘱开始时间
        /// </summary>
        private String applyStartTime;
        /// <summary>
        /// 申请医嘱结束时间
        /// </summary>
        private String applyEndTime;
        /// <summary>
        /// 身份证号
        /// </summary>
        private String identityCardNo;
        /// <summary>
        /// 社会医疗卡号
        /// </summary>
        private String medicalCardNo;
        /// <summary>
        /// 门诊号
        /// </summary>
        private String outPatId;
        /// <summary>
        /// 申请检查状态编码
        /// </summary>
        private String examStatus;
        /// <summary>
        ///对外扩展参数
        /// </summary>
        private Dictionary<string, object> expandMap;

        /// <summary>
        /// Properties only mirror their fields; nothing here requires any particular filter to be
        /// set, so which combinations the receiver accepts is decided outside this class.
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
        public string ApplyNo { get => applyNo; set => applyNo = value; }
        /// <summary>
        /// RegisterId and PatInHosId are independent; setting one does not clear the other.
        /// </summary>
        public string RegisterId { get => registerId; set => registerId = value; }
        public string PatInHosId { get => patInHosId; set => patInHosId = value; }
        public string SpecimenId { get => specimenId; set => specimenId = value; }
        public string ApplyCreatorId { get => applyCreatorId; set => applyCreatorId = value; }
        /// <summary>
        /// ApplyStartTime and ApplyEndTime are free-form strings; their format and ordering are not
        /// checked, and an unset bound stays null.
        /// </summary>
        public string ApplyStartTime { get => applyStartTime; set => applyStartTime = value; }
        public string ApplyEndTime { get => applyEndTime; set => applyEndTime = value; }
        /// <summary>
        /// IdentityCardNo and MedicalCardNo are held as plain strings and passed along with the
        /// rest of the object.
        /// </summary>
        public string IdentityCardNo { get => identityCardNo; set => identityCardNo = value; }
        public string MedicalCardNo { get => medicalCardNo; set => medicalCardNo = value; }
        public string OutPatId { get => outPatId; set => outPatId = value; }
        /// <summary>
        /// ExamStatus is a status code string with no enum or range check, so any value, including
        /// null, is handed on as given.
        /// </summary>
        public string ExamStatus { get => examStatus; set => examStatus = value; }
        /// <summary>
        /// ExpandMap is null by default and holds the reference the caller assigns.
        /// </summary>
        public Dictionary<string, object> ExpandMap { get => expandMap; set => expandMap = value; }
    }
}
