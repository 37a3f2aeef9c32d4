/*
 * Holds the settings and lookup values for one document access call as get/set properties over
 * private fields. Nothing is checked, defaulted or converted, so every string and the extension
 * dictionary stay null until a caller assigns them. DocumentAccessService.Request reads Version,
 * Protocol and Url to choose the template and address the call. It also hands the whole object to
 * XmlUtil.transferXML to build the request body. The first nine properties form the connection and
 * envelope group that recurs in the other request parameter classes; the rest carry the document
 * and patient keys for this service.
 */
using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.document.param
{
    /// <summary>
    /// A mutable holder with no constructor logic: the caller fills one instance, then the service
    /// reads it. Nothing here copies or locks, so if two requests share one instance, each sees the
    /// other's later assignments.
    /// </summary>
    public class DocumentAccessParam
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


        //服务属性

        /// <summary>
        /// 文书访问唯一主键
        /// </summary>
        private string id;

        /// <summary>
        /// 文档代码
        /// </summary>
        private string documentCode;

        /// <summary>
        /// 文档名称
        /// </summary>
        private string documentName;

        /// <summary>
        /// 患者住院号
        /// </summary>
        private string patInHosCode;

        /// <summary>
        /// 就诊记录编号
        /// </summary>
        private string outPatCode;

        /// <summary>
        /// 就诊记录流水号
        /// </summary>
        private string outPatId;

        /// <summary>
        /// 病人身份证
        /// </summary>
        private string identityCardNo;

        /// <summary>
        /// 病人姓名
        /// </summary>
        private string patientName;

        /// <summary>
        /// 扩展字段
        /// </summary>
        private Dictionary<string, object> expandMap;
    

        //属性访问
        /// <summary>
        /// 地址
        /// </summary>
        public string Url
        {
            // Passed unchanged as the endpoint argument of InvokeService.invoke; a null or empty
            // value is not intercepted here.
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
            // One value selects both the template folder and the action through
            // Service.GetActionByVersion, so the two always follow the same version. A null
            // Version concatenates as an empty segment, so the template path loses its version
            // folder.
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
            // Forwarded as the first argument of InvokeService.invoke; no list of allowed
            // protocols is checked here.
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
            // The service never reads this directly; it reaches the request only through the
            // object given to XmlUtil.transferXML.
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
            // Kept and returned as plain text; nothing masks or clears it after the call.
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
            // Assignment runs no uniqueness or format check; any string, null included, is stored.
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
            // Kept as a string, so its date and time format is whatever the caller supplies;
            // nothing here parses it.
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
            // Stored verbatim; it is not compared with SenderCode.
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
            // Stored verbatim, like every envelope field above.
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
        /// Record key for the access; like every property here it accepts null and empty strings.
        /// </summary>
        public string Id
        {
            get
            {
                return id;
            }

            set
            {
                id = value;
            }
        }

        /// <summary>
        /// Code and name are stored independently; setting one neither derives nor checks the
        /// other.
        /// </summary>
        public string DocumentCode
        {
            get
            {
                return documentCode;
            }

            set
            {
                documentCode = value;
            }
        }

        /// <summary>
        /// Free text; no length limit or trimming applies.
        /// </summary>
        public string DocumentName
        {
            get
            {
                return documentName;
            }

            set
            {
                documentName = value;
            }
        }

        /// <summary>
        /// Inpatient number; it is kept separate from the outpatient keys below, and nothing
        /// requires any of them to be set.
        /// </summary>
        public string PatInHosCode
        {
            get
            {
                return patInHosCode;
            }

            set
            {
                patInHosCode = value;
            }
        }

        /// <summary>
        /// OutPatCode and OutPatId are two unrelated strings here; no consistency between them is
        /// enforced.
        /// </summary>
        public string OutPatCode
        {
            get
            {
                return outPatCode;
            }

            set
            {
                outPatCode = value;
            }
        }

        /// <summary>
        /// Stored as given; it is not parsed as a number.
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
        /// Stored without format or checksum validation.
        /// </summary>
        public string IdentityCardNo
        {
            get
            {
                return identityCardNo;
            }

            set
            {
                identityCardNo = value;
            }
        }

        /// <summary>
        /// Free text, stored as given.
        /// </summary>
        public string PatientName
        {
            get
            {
                return patientName;
            }

            set
            {
                patientName = value;
            }
        }

        /// <summary>
        /// The setter keeps the caller's dictionary reference itself, so later changes to that
        /// dictionary show through this property. It stays null until assigned.
        /// </summary>
        public Dictionary<string, object> ExpandMap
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
