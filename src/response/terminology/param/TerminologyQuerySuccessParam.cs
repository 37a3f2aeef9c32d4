/*
 * Holds a successful terminology query reply: the shared header fields, a list of ValueSetParam
 * entries taken from the request namespace, the registrant code and name, QueryId, Count and an
 * extension map. Every property is a plain wrapper over a private field, and
 * TerminologyQuerySuccessService hands the object to XmlUtil.transferXML as dataMap.
 */
using System;
using System.Collections.Generic;
using transfer.com.solviria.transfer.request.terminology.param;

namespace transfer.com.solviria.transfer.response.terminology.param
{
    public class TerminologyQuerySuccessParam
    {
        //版本
        private String version;
        /// <summary>
        /// Becomes part of the template's resource name, so it has to match an embedded template.
        /// </summary>
        public String Version
        {
            get { return version; }
            set { version = value; }
        }
        //响应Id
        private string responseId;
        public string ResponseId
        {
            get { return responseId; }
            set { responseId = value; }
        }
        //返回时间
        private string responseTime;
        public string ResponseTime
        {
            get { return responseTime; }
            set { responseTime = value; }
        }
        //接受方代码
        private string receiverCode;
        public string ReceiverCode
        {
            get { return receiverCode; }
            set { receiverCode = value; }
        }
        //请求方
        private string senderCode;
        public string SenderCode
        {
            get { return senderCode; }
            set { senderCode = value; }
        }
        //响应状态
        private string responseStatus;
        public string ResponseStatus
        {
            get { return responseStatus; }
            set { responseStatus = value; }
        }
        //请求Id
        private string requestId;
        public string RequestId
        {
            get { return requestId; }
            set { requestId = value; }
        }
        //版本的结果名称
        private string resultsName;
        public string ResultsName
        {
            get { return resultsName; }
            set { resultsName = value; }
        }

        /// <summary>
        /// 知识
        /// </summary>
        private List<ValueSetParam> valueSetParamList;

        /// <summary>
        /// 知识
        /// </summary>
        public List<ValueSetParam> ValueSetParamList
        {
            // Starts null; nothing here creates the list, so a caller must assign it.
            get { return valueSetParamList; }
            set { valueSetParamList = value; }
        }
        //术语类型：1临床路径 2医嘱 3检验 4检查 5病症
        private string registrantsCode;
        /// <summary>
        /// Code and name are set separately, so nothing keeps the name matching the code.
        /// </summary>
        public string RegistrantsCode
        {
            get { return registrantsCode; }
            set { registrantsCode = value; }
        }
        //术语类型：1临床路径 2医嘱 3检验 4检查 5病症
        private string registrantsName;
        public string RegistrantsName
        {
            get { return registrantsName; }
            set { registrantsName = value; }
        }

        /// <summary>
        /// 如果查询方式为取状态更新后检验单，返回参数包含queryId
        /// </summary>
        private string queryId;
        /// <summary>
        /// Only stored; this class never sets it.
        /// </summary>
        public string QueryId
        {
            get { return queryId; }
            set { queryId = value; }
        }

        /// <summary>
        /// Count is a string set by the caller; it is not computed from ValueSetParamList, so the
        /// two can differ.
        /// </summary>
        private string count;
        public string Count
        {
            get { return count; }
            set { count = value; }
        }

        /// <summary>
        /// 扩展信息
        /// </summary>
        private Dictionary<String, Object> expandMap;
        /// <summary>
        /// Starts null; values are typed Object, so their printed form is up to the template.
        /// </summary>
        public Dictionary<String, Object> ExpandMap
        {
            get { return expandMap; }
            set { expandMap = value; }
        }
    }
}
