/*
 * Input object for registering terminology. It has the same connection and header strings as the
 * query input, plus a list of value sets to register and the registrant's code and name. It holds
 * only plain properties over private fields, with no logic, so every value starts null.
 * TerminologyRegisterService reads Url, Protocol and Version itself and passes the whole object,
 * nested list included, to XmlUtil.transferXML.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace transfer.com.solviria.transfer.request.terminology.param
{
    /// <summary>
    /// 术语注册入口入参
    /// </summary>
    public class TerminologyRegisterParam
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
        /// 值集
        /// </summary>
        private List<ValueSetParam> valueSetParamList;
        /// <summary>
        /// 登记人工号
        /// </summary>
        private string registrantsCode;
        /// <summary>
        /// 登记人姓名
        /// </summary>
        private string registrantsName;
        /// <summary>
        /// 扩展 Map 集合
        /// </summary>
        private Dictionary<string, Object> expandMap;

        /// <summary>
        /// Becomes the endpoint argument of InvokeService.invoke; it is not checked here.
        /// </summary>
        public string Url { get => url; set => url = value; }
        /// <summary>
        /// Chooses both the template folder and the action in TerminologyRegisterService. For a
        /// Version of "2", the path is REQUEST_TEMPLATE_PATH, then "2", then SLASH, the register
        /// service name and _REQUEST.
        /// </summary>
        public string Version { get => version; set => version = value; }
        public string Protocol { get => protocol; set => protocol = value; }
        public string UserName { get => userName; set => userName = value; }
        /// <summary>
        /// Kept as a plain string like every other header field; the service never reads it by
        /// name.
        /// </summary>
        public string PassWord { get => passWord; set => passWord = value; }
        public string RequestId { get => requestId; set => requestId = value; }
        public string RequestTime { get => requestTime; set => requestTime = value; }
        public string ReceiverCode { get => receiverCode; set => receiverCode = value; }
        public string SenderCode { get => senderCode; set => senderCode = value; }
        /// <summary>
        /// Holds the caller's list by reference, so items added after assignment are still seen.
        /// Each ValueSetParam can carry its own ValueSetProjectParam list, giving three levels:
        /// request, value set, project. Both null and empty lists are accepted.
        /// </summary>
        public List<ValueSetParam> ValueSetParamList { get => valueSetParamList; set => valueSetParamList = value; }
        /// <summary>
        /// The registrant code and name are separate strings with no pairing check, so either may
        /// be set without the other.
        /// </summary>
        public string RegistrantsCode { get => registrantsCode; set => registrantsCode = value; }
        public string RegistrantsName { get => registrantsName; set => registrantsName = value; }
        /// <summary>
        /// Stores the dictionary reference as given; it is null until assigned, and its Object
        /// values need casting when read.
        /// </summary>
        public Dictionary<string, Object> ExpandMap { get => expandMap; set => expandMap = value; }
    }
}
