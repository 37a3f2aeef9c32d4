/*
 * Holds a failed document retrieval response: the envelope strings shared by the document
 * responses plus the Id of the outgoing document. Each property is a direct get and set over a
 * private string field, so every value starts null and is kept exactly as assigned.
 */
using System;

namespace transfer.com.solviria.transfer.response.document.param
{
    public class DocumentRetrieveFailParam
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
         * 关联响应流水号
         */
        private string requestId;
        /**
         * 接口名称编码
         */
        private string resultsName;
        /**
         * 唯一标识(档案带入入库的唯一标识)
         */
        private string id;

        /// <summary>
        /// DocumentRetrieveFailService.Response places this value in the template path between
        /// RESPONSE_TEMPLATE_PATH and FAIL, so it decides which failure template is used.
        /// </summary>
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

        /// <summary>
        /// Same shape as DocumentAccessFailParam, but a separate type, so each Response method
        /// accepts only its own class.
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; }
        }
    }
}
