/*
 * Shapes a failed exam-application query reply: the eight shared header fields plus
 * queryResultCode and nothing else. It matches CheckAppInfoQueryFailParam member for member, but
 * the two are separate types, so neither can be assigned to the other without copying fields.
 */
using System;

namespace transfer.com.solviria.transfer.response.applyinfo.param
{
    public class ExamAppInfoQueryFailParam
    {
        private string version;	                    //版本号
        private string responseId;	                //响应报文ID
        private string responseTime;	            //响应报文生成时间
        private string receiverCode;	            //报文接收者代码	requestSchema 本节点编码
        private string senderCode;	                //报文发送者代码	requestSchema 对方节点编码
        private string responseStatus;	            //响应状态	requestSchema ok表示调用成功 fail表示调用失败
        private string requestId;	                //请求报文ID
        private string resultsName;	                //返回节点名称	requestSchema
        /// <summary>
        /// The only field beyond the shared header. It is free text, and the class gives no list of
        /// allowed codes.
        /// </summary>
        private string queryResultCode;             //失败回复时的返回类型代码	

        public string Version { get => version; set => version = value; }
        public string ResponseId { get => responseId; set => responseId = value; }
        public string ResponseTime { get => responseTime; set => responseTime = value; }
        public string ReceiverCode { get => receiverCode; set => receiverCode = value; }
        public string SenderCode { get => senderCode; set => senderCode = value; }
        public string ResponseStatus { get => responseStatus; set => responseStatus = value; }
        public string RequestId { get => requestId; set => requestId = value; }
        public string ResultsName { get => resultsName; set => resultsName = value; }
        public string QueryResultCode { get => queryResultCode; set => queryResultCode = value; }
    }
}
