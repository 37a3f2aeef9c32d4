/*
 * Reply shape with nine string properties over private fields and no logic. The first eight share
 * names with the header of OperationAppInfoQuerySuccessParam, and QueryResultCode exists only
 * here. There is no shared base type, so the overlap is by name only and each shape is read on its
 * own.
 */
using System;
using System.Xml.Serialization;

namespace transfer.com.solviria.transfer.response.applyinfo.param
{
    /// <summary>
    /// 查询失败时返回的结果
    /// 针对手麻手术申请信息的查询响应Body(ApplyCommonOperationAppInfo)
    /// </summary>
    public class OperationAppInfoQueryFailParam
    {
        /// <summary>
        /// 版本
        /// </summary>
        private string version;
        /// <summary>
        /// 响应ID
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
        /// 响应结果
        /// </summary>
        private string responseStatus;
        /// <summary>
        /// 请求ID
        /// </summary>
        private string requestId;
        /// <summary>
        /// 检索异常名称
        /// </summary>
        private string resultsName;
        /// <summary>
        /// 查询结果码
        /// </summary>
        private string queryResultCode;

        /// <summary>
        /// Kept as text, so a value such as 1.0 is neither parsed nor compared here.
        /// </summary>
        public string Version { get => version; set => version = value; }
        public string ResponseId { get => responseId; set => responseId = value; }
        public string ResponseTime { get => responseTime; set => responseTime = value; }
        public string ReceiverCode { get => receiverCode; set => receiverCode = value; }
        public string SenderCode { get => senderCode; set => senderCode = value; }
        /// <summary>
        /// A free string; this class defines no allowed values, so any decision based on it happens
        /// in the code that reads it.
        /// </summary>
        public string ResponseStatus { get => responseStatus; set => responseStatus = value; }
        /// <summary>
        /// RequestId and ResponseId are independent strings; nothing here matches either to a sent
        /// request.
        /// </summary>
        public string RequestId { get => requestId; set => requestId = value; }
        public string ResultsName { get => resultsName; set => resultsName = value; }
        /// <summary>
        /// A plain string rather than a number or enum, so a code such as 0 arrives as "0" with no
        /// range check.
        /// </summary>
        public string QueryResultCode { get => queryResultCode; set => queryResultCode = value; }
    }
}
