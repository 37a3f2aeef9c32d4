/*
 * Groups the values for an operation-status query as plain get/set string properties. Besides the
 * connection and header strings, it holds optional filters by application number, ordering doctor,
 * a time window and OutPatId, plus an ExpandMap for extra entries. There is no logic in any
 * member, so every one defaults to null and is stored exactly as assigned.
 */
using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.status.param
{
    public class OperationStatusInfoQueryParam
    {
        /// <summary>
        /// Like every field here, the address is a raw string with no format check.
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
        /// <summary>
        /// Credentials sit beside the request fields as ordinary strings; the class neither
        /// requires nor encodes them.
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
        /// RequestId and RequestTime are not filled in automatically; a caller that skips them
        /// leaves them null.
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
        /// Sender and receiver codes are independent strings; they may be equal, empty or null
        /// without complaint.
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
        /// ApplyNo is one optional filter among several; the class does not mark any filter as
        /// required.
        /// </summary>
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
        /// <summary>
        /// OrderDoctorCode and OrderDoctorName are separate filters; setting one does not set or
        /// check the other.
        /// </summary>
        private string orderDoctorCode;

        public string OrderDoctorCode
        {
            get
            {
                return orderDoctorCode;
            }

            set
            {
                orderDoctorCode = value;
            }
        }
        private string orderDoctorName;

        public string OrderDoctorName
        {
            get
            {
                return orderDoctorName;
            }

            set
            {
                orderDoctorName = value;
            }
        }
        /// <summary>
        /// The window bounds are unparsed strings. Nothing checks their order or format, and either
        /// one may be left null.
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
        /// <summary>
        /// Holds extra key/value entries with Object values. It is null until assigned, and the
        /// assigned dictionary is kept by reference, not copied.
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
