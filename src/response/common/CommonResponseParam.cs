/*
 * Holds the common response envelope as eight string properties, each a plain get and set over a
 * private field with no validation, trimming or conversion. Every field is null until a caller
 * assigns it, and any string, empty included, is stored and returned exactly as given.
 */
namespace transfer.com.solviria.transfer.response.common
{
    public class CommonResponseParam
    {
        /**
         *版本号
         */
        private string version;
        /**
         * 响应流水号
         */
        private string responseId;
        /**
         * 响应时间
         */
        private string responseTime;
        /**
         * 接收方编码
         */
        private string receiverCode;
        /**
         * 发送方编码
         */
        private string senderCode;
        /**
         * 响应状态编码
         * 1：响应成功
         * 0：响应失败
         */
        private string responseStatus;
        /**
         * 关联响应流水号
         */
        private string requestId;
        /**
         * 接口名称编码
         */
        private string resultsName;

        public string Version
        {
            get { return version; }
            set { version = value; }
        }

        public string ResponseId
        {
            get { return responseId; }
            set { responseId = value; }
        }

        public string ResponseTime
        {
            get { return responseTime; }
            set { responseTime = value; }
        }

        public string ReceiverCode
        {
            get { return receiverCode; }
            set { receiverCode = value; }
        }

        public string SenderCode
        {
            get { return senderCode; }
            set { senderCode = value; }
        }

        /// <summary>
        /// Nothing here enforces the 1 and 0 codes noted on the field, so any string, null
        /// included, is accepted and read back unchanged.
        /// </summary>
        public string ResponseStatus
        {
            get { return responseStatus; }
            set { responseStatus = value; }
        }

        /// <summary>
        /// RequestId links this response to the request it answers and is independent of
        /// ResponseId. Setting one never changes the other.
        /// </summary>
        public string RequestId
        {
            get { return requestId; }
            set { requestId = value; }
        }

        public string ResultsName
        {
            get { return resultsName; }
            set { resultsName = value; }
        }
    }
}
