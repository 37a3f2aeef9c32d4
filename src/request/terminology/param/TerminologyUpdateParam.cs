/*
 * Input object for changing terminology. Its header strings match the register input; the
 * updater's code and name take the place of the registrant's, alongside the same nested list of
 * value sets. No member is validated or defaulted. TerminologyUpdateService reads Url, Protocol
 * and Version and passes the whole object to XmlUtil.transferXML.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace transfer.com.solviria.transfer.request.terminology.param
{
    /// <summary>
    /// 术语变更入口入参
    /// </summary>
    public class TerminologyUpdateParam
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
        /// 更新人工号
        /// </summary>
        private string updaterCode;
        /// <summary>
        /// 更新人姓名
        /// </summary>
        private string updaterName;
        /// <summary>
        /// 值集
        /// </summary>
        private List<ValueSetParam> valueSetParamList;
        /// <summary>
        /// 扩展 Map 集合
        /// </summary>
        private Dictionary<string, Object> expandMap;

        /// <summary>
        /// Used unchanged as the endpoint argument of InvokeService.invoke.
        /// </summary>
        public string Url { get => url; set => url = value; }
        /// <summary>
        /// Drives both the template path and the action lookup in TerminologyUpdateService, so a
        /// value with no matching template or action affects both steps.
        /// </summary>
        public string Version { get => version; set => version = value; }
        public string Protocol { get => protocol; set => protocol = value; }
        public string UserName { get => userName; set => userName = value; }
        public string PassWord { get => passWord; set => passWord = value; }
        public string RequestId { get => requestId; set => requestId = value; }
        public string RequestTime { get => requestTime; set => requestTime = value; }
        public string ReceiverCode { get => receiverCode; set => receiverCode = value; }
        public string SenderCode { get => senderCode; set => senderCode = value; }
        /// <summary>
        /// UpdaterCode and UpdaterName are independent strings; setting one does not fill the
        /// other.
        /// </summary>
        public string UpdaterCode { get => updaterCode; set => updaterCode = value; }
        public string UpdaterName { get => updaterName; set => updaterName = value; }
        /// <summary>
        /// Keeps the caller's list reference, not a copy; duplicates, empty lists and null are all
        /// stored without complaint.
        /// </summary>
        public List<ValueSetParam> ValueSetParamList { get => valueSetParamList; set => valueSetParamList = value; }
        /// <summary>
        /// Open-ended extra values typed Object; null unless the caller assigns a dictionary.
        /// </summary>
        public Dictionary<string, Object> ExpandMap { get => expandMap; set => expandMap = value; }
    }
}
