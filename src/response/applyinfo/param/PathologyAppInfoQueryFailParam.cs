/*
 * Reply shape with nine string properties over private fields and no logic; its members have the
 * same names as OperationAppInfoQueryFailParam. The first eight repeat the header of
 * PathologyAppInfoQuerySuccessParam, and QueryResultCode exists only on the fail shapes. No base
 * type is shared, so matching names are the only link between these classes.
 */
using System;
using System.Xml.Serialization;

namespace transfer.com.solviria.transfer.response.applyinfo.param
{
    /// <summary>
    /// 查询失败时返回的结果
    /// 针对病理申请信息的查询响应Body
    /// </summary>
    public class PathologyAppInfoQueryFailParam
    {
        /// <summary>
        /// 版本
        /// </summary>
        private string version;
        /// <summary>
        /// 平台请求ID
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
        /// 响应状态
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
        /// Kept as text; no version parsing or comparison happens here.
        /// </summary>
        public string Version { get => version; set => version = value; }
        public string ResponseId { get => responseId; set => responseId = value; }
        public string ResponseTime { get => responseTime; set => responseTime = value; }
        public string ReceiverCode { get => receiverCode; set => receiverCode = value; }
        public string SenderCode { get => senderCode; set => senderCode = value; }
        /// <summary>
        /// Free text with no defined values; any reading of success or failure from it belongs to
        /// the caller.
        /// </summary>
        public string ResponseStatus { get => responseStatus; set => responseStatus = value; }
        /// <summary>
        /// Independent of ResponseId; nothing links either to the request that was sent.
        /// </summary>
        public string RequestId { get => requestId; set => requestId = value; }
        public string ResultsName { get => resultsName; set => resultsName = value; }
        /// <summary>
        /// A string, not a number, so a code like 0 arrives as "0" with no range check.
        /// </summary>
        public string QueryResultCode { get => queryResultCode; set => queryResultCode = value; }
    }
}
