/*
 * Carries the filter values for looking up operation applications: the same connection and
 * envelope fields as the add request, then an application number, requesting doctor, time window
 * and outpatient number, plus an open extra map. Every member is a string or the map, starts as
 * null and passes through its property without checks.
 */
using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.applyinfo.param
{
    public class OperationAppInfoQueryParam
    {
        string url;//域名+WS
        string version;// 这个是固定的
        string protocol;//这个是固定的
        string userName;//用户名
        string passWord;//密码
        string requestId;//请求Id唯一
        string requestTime;//请求时间
        string receiverCode;//接收方系统代码
        string senderCode;//发送方系统代码
        string applyNo;//检验申请单申请唯一号
        string applyCreatorId;//申请医生
        /// <summary>
        /// Start and end are free text with no check that start comes before end, and either may be
        /// left null.
        /// </summary>
        string applyStartTime;//申请开始时间
        string applyEndTime;//申请结束时间
        string outPatId;//就诊号
        /// <summary>
        /// Null until assigned, so readers must test it before looking up keys.
        /// </summary>
        Dictionary<string, Object> expandMap;//扩展参数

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
        public string ApplyCreatorId { get => applyCreatorId; set => applyCreatorId = value; }
        public string ApplyStartTime { get => applyStartTime; set => applyStartTime = value; }
        public string ApplyEndTime { get => applyEndTime; set => applyEndTime = value; }
        public string OutPatId { get => outPatId; set => outPatId = value; }
        public Dictionary<string, object> ExpandMap { get => expandMap; set => expandMap = value; }
    }
}
