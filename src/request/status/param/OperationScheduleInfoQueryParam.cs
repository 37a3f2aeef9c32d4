/*
 * Holds the inputs for an operation-schedule query as mutable string properties. These cover
 * connection and credential values, message header fields and the query filters. Every property is
 * a plain get/set over its private field with no validation or conversion, so each starts as null
 * and accepts null or empty text. Url, Version and Protocol match the three values the request
 * services above read from their params to build the template path, choose the action and reach
 * the endpoint.
 */
namespace transfer.com.solviria.transfer.request.status.param
{
    public class OperationScheduleInfoQueryParam
    {
        /// <summary>
        /// Kept as a string; the endpoint address is not parsed or checked here.
        /// </summary>
        private string url;

        public string Url
        {
            get
            {
                return url;
            }

            set
            {
                url = value;
            }
        }
        /// <summary>
        /// In the services above, the equivalent Version is joined straight into the template path
        /// and passed to the action lookup, so its exact spelling matters.
        /// </summary>
        private string version;

        public string Version
        {
            get
            {
                return version;
            }

            set
            {
                version = value;
            }
        }
        private string protocol;

        public string Protocol
        {
            get
            {
                return protocol;
            }

            set
            {
                protocol = value;
            }
        }
        private string userName;

        public string UserName
        {
            get
            {
                return userName;
            }

            set
            {
                userName = value;
            }
        }
        /// <summary>
        /// Kept as an ordinary string field; this class applies no masking or encoding.
        /// </summary>
        private string passWord;

        public string PassWord
        {
            get
            {
                return passWord;
            }

            set
            {
                passWord = value;
            }
        }
        private string requestId;

        public string RequestId
        {
            get
            {
                return requestId;
            }

            set
            {
                requestId = value;
            }
        }
        /// <summary>
        /// RequestTime is a string, so no date format is enforced; whatever the caller sets is
        /// carried unchanged.
        /// </summary>
        private string requestTime;

        public string RequestTime
        {
            get
            {
                return requestTime;
            }

            set
            {
                requestTime = value;
            }
        }
        private string receiverCode;

        public string ReceiverCode
        {
            get
            {
                return receiverCode;
            }

            set
            {
                receiverCode = value;
            }
        }
        private string senderCode;

        public string SenderCode
        {
            get
            {
                return senderCode;
            }

            set
            {
                senderCode = value;
            }
        }
        private string queryId;

        public string QueryId
        {
            get
            {
                return queryId;
            }

            set
            {
                queryId = value;
            }
        }
        private string surgeryRoster;

        public string SurgeryRoster
        {
            get
            {
                return surgeryRoster;
            }

            set
            {
                surgeryRoster = value;
            }
        }
        /// <summary>
        /// Start and end bounds are independent strings. Nothing checks that they parse, that both
        /// are set, or that start is not after end.
        /// </summary>
        private string queryTimeStart;

        public string QueryTimeStart
        {
            get
            {
                return queryTimeStart;
            }

            set
            {
                queryTimeStart = value;
            }
        }
        private string queryTimeEnd;

        public string QueryTimeEnd
        {
            get
            {
                return queryTimeEnd;
            }

            set
            {
                queryTimeEnd = value;
            }
        }
        private string outPatId;

        public string OutPatId
        {
            get
            {
                return outPatId;
            }

            set
            {
                outPatId = value;
            }
        }
        private string applyNo;

        public string ApplyNo
        {
            get
            {
                return applyNo;
            }

            set
            {
                applyNo = value;
            }
        }
    }
}
