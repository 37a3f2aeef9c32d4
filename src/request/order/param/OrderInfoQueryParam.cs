/*
 * Holds connection settings and filter keys for an order lookup as get/set properties over private
 * fields, with no validation and no defaults. Every filter is a separate string that stays null
 * until set. The extension dictionary here is named ExpandDictionary, where the document and staff
 * parameter classes use ExpandMap, so code written against one name does not find the other.
 */
using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.order.param
{
    /// <summary>
    /// Mutable and unsynchronised; each property simply stores and returns its field.
    /// </summary>
    public class OrderInfoQueryParam
    {

        //基本属性

        /// <summary>
        /// 地址
        /// </summary>
        private string url;

        /// <summary>
        /// 版本
        /// </summary>
        private string version;

        /// <summary>
        /// 调用协议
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
        /// 外部应用软硬件资源的数据请求数据唯一标识
        /// </summary>
        private string requestId;

        /// <summary>
        /// 请求时间
        /// </summary>
        private string requestTime;

        /// <summary>
        /// 数据接收方代码
        /// </summary>
        private string receiverCode;

        /// <summary>
        /// 数据发送方代码
        /// </summary>
        private string senderCode;
        /// <summary>
        /// 业务请求参数
        /// </summary>
        //服务属性

        //orderId
        private string orderId;

        //orderCreatorId
        private string orderCreatorId;

        //orderStartTime
        private string orderStartTime;

        //orderEndTime
        private string orderEndTime;

        //outPatId
        private string outPatId;

        //patInHosId
        private string patInHosId;

        //registerId
        private string registerId;

        //expandDictionary
        private Dictionary<string, object> expandDictionary;
        //属性访问
        /// <summary>
        /// 地址
        /// </summary>
        public string Url
        {
            // Stored unchanged; nothing here checks it is a valid address.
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
        /// 版本
        /// </summary>
        public string Version
        {
            // Stored as given; a null version is not rejected.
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
        /// 调用协议
        /// </summary>
        public string Protocol
        {
            // Any string is accepted.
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
        /// 用户名
        /// </summary>
        public string UserName
        {
            // Plain stored value, no checks.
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
        /// 密码
        /// </summary>
        public string PassWord
        {
            // Kept as plain text for the object's lifetime.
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
        /// 外部应用软硬件资源的数据请求数据唯一标识
        /// </summary>
        public string RequestId
        {
            // No uniqueness or format check happens on assignment.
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
        /// 请求时间
        /// </summary>
        public string RequestTime
        {
            // String form only; nothing parses it.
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
        /// 数据接收方代码
        /// </summary>
        public string ReceiverCode
        {
            // Stored verbatim.
            get
            {
                return receiverCode;
            }

            set
            {
                receiverCode = value;
            }
        }

        /// <summary>
        /// 数据发送方代码
        /// </summary>
        public string SenderCode
        {
            // Stored verbatim.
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
        /// Order key filter; may be null alongside every other filter, since no property is
        /// required.
        /// </summary>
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

        /// <summary>
        /// Stored as given; not checked against any staff record.
        /// </summary>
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
        /// The time window is two independent strings; nothing checks order or format.
        /// </summary>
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

        /// <summary>
        /// May be set without OrderStartTime; an open range is not rejected here.
        /// </summary>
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
        /// Outpatient key, independent of PatInHosId and RegisterId; none of the three is required.
        /// </summary>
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
        /// Inpatient key, stored as given.
        /// </summary>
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

        /// <summary>
        /// Registration key, stored as given.
        /// </summary>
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
        /// Keeps the caller's dictionary reference; null until assigned.
        /// </summary>
        public Dictionary<string, object> ExpandDictionary
        {
            get
            {
                return expandDictionary;
            }

            set
            {
                expandDictionary = value;
            }
        }
    }
}
