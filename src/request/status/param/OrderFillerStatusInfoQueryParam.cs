/*
 * Collects the inputs for an order-status query as plain string properties. Besides the connection
 * and header values, it holds filters by order id, creator, start and end time, status and three
 * identifiers, with an ExpandMap for anything else. Each property simply reads or writes its
 * private field, so members start null, nothing is required, and values pass through with no
 * trimming, parsing or validation.
 */
using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.status.param
{
    public class OrderFillerStatusInfoQueryParam
    {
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
        /// Version is stored verbatim, so " 2" and "2" are different values to any code that
        /// compares them.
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
        /// <summary>
        /// Protocol is free text; this class does not decide which values are valid.
        /// </summary>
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
        /// <summary>
        /// Credentials are ordinary strings; the class does not require or change them.
        /// </summary>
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
        /// <summary>
        /// Neither RequestId nor RequestTime is filled automatically; an unset one remains null.
        /// </summary>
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
        /// <summary>
        /// Receiver and sender codes are independent and unchecked.
        /// </summary>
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
        /// <summary>
        /// OrderId and OrderCreatorId are separate filters; setting one leaves the other null.
        /// </summary>
        private string orderId;

        public string OrderId
        {
            get
            {
                return orderId;
            }

            set
            {
                orderId = value;
            }
        }
        private string orderCreatorId;

        public string OrderCreatorId
        {
            get
            {
                return orderCreatorId;
            }

            set
            {
                orderCreatorId = value;
            }
        }
        /// <summary>
        /// Start and end are unparsed strings. No format is enforced, either can be set alone, and
        /// start may come after end without error.
        /// </summary>
        private string orderStartTime;

        public string OrderStartTime
        {
            get
            {
                return orderStartTime;
            }

            set
            {
                orderStartTime = value;
            }
        }
        private string orderEndTime;

        public string OrderEndTime
        {
            get
            {
                return orderEndTime;
            }

            set
            {
                orderEndTime = value;
            }
        }
        /// <summary>
        /// OutPatId, PatInHosId and RegisterId are independent identifiers; any combination,
        /// including none, is accepted.
        /// </summary>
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
        /// <summary>
        /// Status is a free string; this class holds no list of allowed status values.
        /// </summary>
        private string orderStatus;

        public string OrderStatus
        {
            get
            {
                return orderStatus;
            }

            set
            {
                orderStatus = value;
            }
        }
        private string patInHosId;

        public string PatInHosId
        {
            get
            {
                return patInHosId;
            }

            set
            {
                patInHosId = value;
            }
        }
        private string registerId;

        public string RegisterId
        {
            get
            {
                return registerId;
            }

            set
            {
                registerId = value;
            }
        }
        /// <summary>
        /// Holds extra entries with Object values. It is null until assigned and kept by reference
        /// rather than copied.
        /// </summary>
        private Dictionary<string, Object> expandMap;

        public Dictionary<string, Object> ExpandMap
        {
            get
            {
                return expandMap;
            }

            set
            {
                expandMap = value;
            }
        }
    }
}
