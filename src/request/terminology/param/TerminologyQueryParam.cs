/*
 * Input object for a terminology query. It has string properties over private fields plus an
 * open-ended ExpandMap. There is no constructor, validation or default, so every value starts null
 * until a caller sets it. TerminologyQueryService reads Url, Protocol and Version from it
 * directly, and the whole object is handed to XmlUtil.transferXML for everything else.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace transfer.com.solviria.transfer.request.terminology.param
{
    /// <summary>
    /// 术语查询接口入参
    /// </summary>
    public class TerminologyQueryParam
    {
        /// <summary>
        /// 请求URL
        /// </summary>
        private string url;
        /// <summary>
        /// 版本
        /// </summary>
        private string version;
        /// <summary>
        /// 协议
        /// </summary>
        private string protocol;
        /// <summary>
        /// 用户名
        /// </summary>
        private string userName;
        /// <summary>
        /// 密码
        /// </summary>
        private string passWord;
        /// <summary>
        /// 请求ID
        /// </summary>
        private string requestId;
        /// <summary>
        /// 请求时间
        /// </summary>
        private string requestTime;
        /// <summary>
        /// 接受方
        /// </summary>
        private string receiverCode;
        /// <summary>
        /// 发送方
        /// </summary>
        private string senderCode; 
        /// <summary>
        /// 查询ID
        /// </summary>
        private string queryId;
        /// <summary>
        /// 值集唯一标识
        /// </summary>
        private string valueSetCode;
        /// <summary>
        /// 值集版本唯一标识
        /// </summary>
        private string valueSetVersionCode;
        /// <summary>
        /// 项目唯一标识
        /// </summary>
        private string valueSetProjectCode;
        /// <summary>
        /// 扩展 Map 集合
        /// </summary>
        private Dictionary<string, Object> expandMap;

        /// <summary>
        /// Passed unchanged to InvokeService.invoke as the endpoint argument. Nothing here checks
        /// its form, so an empty or null value travels on as given.
        /// </summary>
        public string Url { get => url; set => url = value; }
        /// <summary>
        /// Version is used twice in the service: it is spliced into the template path and it
        /// selects the action through Service.GetActionByVersion, so one value must suit both. In
        /// C# a null string concatenates as empty, so a null Version leaves nothing between the
        /// template root and the slash.
        /// </summary>
        public string Version { get => version; set => version = value; }
        /// <summary>
        /// Forwarded as the first argument of InvokeService.invoke; no value is checked or
        /// normalised here.
        /// </summary>
        public string Protocol { get => protocol; set => protocol = value; }
        /// <summary>
        /// Neither UserName nor PassWord is read by the service itself; XmlUtil.transferXML
        /// receives them only as part of the whole object.
        /// </summary>
        public string UserName { get => userName; set => userName = value; }
        public string PassWord { get => passWord; set => passWord = value; }
        public string RequestId { get => requestId; set => requestId = value; }
        /// <summary>
        /// RequestTime is a string, so the caller must produce whatever date format is expected;
        /// nothing here parses or formats it.
        /// </summary>
        public string RequestTime { get => requestTime; set => requestTime = value; }
        public string ReceiverCode { get => receiverCode; set => receiverCode = value; }
        public string SenderCode { get => senderCode; set => senderCode = value; }
        /// <summary>
        /// The query names its target through three flat codes instead of the nested ValueSetParam
        /// list the register and update inputs carry. Any of the codes may be left null, and this
        /// class does not enforce a required combination.
        /// </summary>
        public string QueryId { get => queryId; set => queryId = value; }
        public string ValueSetCode { get => valueSetCode; set => valueSetCode = value; }
        public string ValueSetVersionCode { get => valueSetVersionCode; set => valueSetVersionCode = value; }
        public string ValueSetProjectCode { get => valueSetProjectCode; set => valueSetProjectCode = value; }
        /// <summary>
        /// Values are typed Object, so anything can be stored and must be cast back on reading. The
        /// setter keeps the caller's dictionary reference rather than a copy, so later changes by
        /// the caller show here.
        /// </summary>
        public Dictionary<string, Object> ExpandMap { get => expandMap; set => expandMap = value; }
    }
}
