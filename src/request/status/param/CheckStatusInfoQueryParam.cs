/*
 * Collects everything one check-status query needs: connection details (address, protocol,
 * credentials, interface version), message envelope fields (message ID, time, sender and receiver
 * codes) and the filters that pick records, such as application number, operator, time window and
 * patient identifiers. CheckStatusInfoQueryService reads Version, Protocol and Url itself, passes
 * the whole object to XmlUtil.transferXML with the request template, then sends the result.
 */
using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.status.param
{
    public class CheckStatusInfoQueryParam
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
        /// 操作人员编号
        /// </summary>
        private String operatorNumber;
        /// <summary>
        /// 操作执行开始时间
        /// </summary>
        private String operationStartDate;
        /// <summary>
        /// 操作执行结束时间
        /// </summary>
        private String operationEndDate;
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
        ///对外扩展参数
        /// </summary>
        private Dictionary<string, object> expandMap;

        /// <summary>
        /// Url, Protocol and Version are read by the service and passed to InvokeService.invoke,
        /// and Version also picks the template directory and the action name; the other properties
        /// are used only by handing the whole object to XmlUtil.transferXML.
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
        public string OperatorNumber { get => operatorNumber; set => operatorNumber = value; }
        /// <summary>
        /// Start and end times are plain strings with no check that start precedes end or that
        /// either parses as a date.
        /// </summary>
        public string OperationStartDate { get => operationStartDate; set => operationStartDate = value; }
        public string OperationEndDate { get => operationEndDate; set => operationEndDate = value; }
        public string OutPatId { get => outPatId; set => outPatId = value; }
        public string RegisterId { get => registerId; set => registerId = value; }
        public string PatInHosId { get => patInHosId; set => patInHosId = value; }
        /// <summary>
        /// ExpandMap stays null unless the caller assigns a dictionary; the property stores the
        /// caller's instance, so later changes to that dictionary are seen here.
        /// </summary>
        public Dictionary<string, object> ExpandMap { get => expandMap; set => expandMap = value; }
    }
}
