/*
 * Carries a successful discharge-record query reply: the same header strings as the fail variant,
 * a list of DischargeStaffParam records, their count and a success flag.
 * DischargeInfoQuerySuccessService uses Version to pick the template and passes the whole object
 * to XmlUtil.transferXML. DischargeStaffParam comes from the request-side namespace, so request
 * and response share one record type.
 */
using System;
using System.Collections.Generic;
using transfer.com.solviria.transfer.request.seedoctor.param;

namespace transfer.com.solviria.transfer.response.seedoctor.param
{
    /**
     * DischargeInfoQuerySuccessParam
     */
    public class DischargeInfoQuerySuccessParam
    {
        /**
         * 版本
         */
        private String version;

        /**
         * 应答ID
         */
        private String responseId;

        /**
         * 应答时间
         */
        private String responseTime;

        /**
         * 接收方编码
         */
        private String receiverCode;

        /**
         * 发送方编码
         */
        private String senderCode;

        /**
         * 应答状态
         */
        private String responseStatus;

        /**
         * 原始请求ID
         */
        private String requestId;

        /**
         * 结果描述
         */
        private String resultsName;

        /**
         * 出院记录list
         */
        private List<DischargeStaffParam> dischargeStaffList;

        /**
         * 临床就诊流水号ID
         */
        private String queryId;

        /**
         * 出院记录总数
         */
        private String count;

        /**
         * 查询成功标识
         */
        private String responseCode;

        /// <summary>
        /// Properties are bare pass-throughs; nothing here fills defaults, so any value left unset
        /// stays null.
        /// </summary>
        public string Version { get => version; set => version = value; }
        public string ResponseId { get => responseId; set => responseId = value; }
        public string ResponseTime { get => responseTime; set => responseTime = value; }
        public string ReceiverCode { get => receiverCode; set => receiverCode = value; }
        public string SenderCode { get => senderCode; set => senderCode = value; }
        public string ResponseStatus { get => responseStatus; set => responseStatus = value; }
        public string RequestId { get => requestId; set => requestId = value; }
        public string ResultsName { get => resultsName; set => resultsName = value; }
        /// <summary>
        /// This class never creates the list; callers must assign it, and nothing ties its size to
        /// Count.
        /// </summary>
        public List<DischargeStaffParam> DischargeStaffList { get => dischargeStaffList; set => dischargeStaffList = value; }
        public string QueryId { get => queryId; set => queryId = value; }
        /// <summary>
        /// Count and ResponseCode are text, so a value such as "3" is stored as the string "3" with
        /// no parse or range check.
        /// </summary>
        public string Count { get => count; set => count = value; }
        public string ResponseCode { get => responseCode; set => responseCode = value; }
    }
}
