/*
 * Holds the values for one CheckAppointStatusInfoQuery request, which
 * CheckAppointStatusInfoQueryService.Request turns into XML through a version-specific template
 * before invoking Url. Besides the connection and header fields it carries only lookup criteria,
 * each an unchecked string that starts as null.
 */
using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.appointment.param
{
    public class CheckAppointStatusInfoQueryParam
    {
        private String url;//URL
        private String version;//版本
        private String protocol;//协议
        private String userName;//用户名
        private String passWord;//密码
        private String requestId;//请求流水ID
        private String requestTime;//请求时间
        private String receiverCode;//接收方机构编码
        private String senderCode;//发送方机构编码
        private String reservationCode;//预约号
        /// <summary>
        /// The time window is two independent strings. This class never compares them, so an end
        /// earlier than the start, or only one bound, is stored unchanged.
        /// </summary>
        private String queryTimeStart;//开始时间
        private String queryTimeEnd;//结束时间
        private String outPatId;//门(急)诊ID
        private String applyNo;//申请单号
        /// <summary>
        /// This works like the extension map in the other request parameters: it is null until set
        /// and is returned by reference rather than copied.
        /// </summary>
        private Dictionary<String, Object> expandMap;//扩展集

        public string Url { get => url; set => url = value; }
        public string Version { get => version; set => version = value; }
        public string Protocol { get => protocol; set => protocol = value; }
        public string UserName { get => userName; set => userName = value; }
        public string PassWord { get => passWord; set => passWord = value; }
        public string RequestId { get => requestId; set => requestId = value; }
        public string RequestTime { get => requestTime; set => requestTime = value; }
        public string ReceiverCode { get => receiverCode; set => receiverCode = value; }
        public string SenderCode { get => senderCode; set => senderCode = value; }
        public string ReservationCode { get => reservationCode; set => reservationCode = value; }
        public string QueryTimeStart { get => queryTimeStart; set => queryTimeStart = value; }
        public string QueryTimeEnd { get => queryTimeEnd; set => queryTimeEnd = value; }
        public string OutPatId { get => outPatId; set => outPatId = value; }
        public string ApplyNo { get => applyNo; set => applyNo = value; }
        public Dictionary<string, object> ExpandMap { get => expandMap; set => expandMap = value; }
    }
}
