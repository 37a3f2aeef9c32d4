/*
 * Holds the connection settings and search filters for a medical staff lookup as plain get/set
 * properties with no validation. ProviderInfoQueryService.Request reads Version, Protocol and Url
 * from it and passes the whole object to XmlUtil.transferXML to build the query body. Every filter
 * is an independent string that stays null until set. Unlike the register and update parameter
 * classes, it carries no extension dictionary.
 */
using System;

namespace transfer.com.solviria.transfer.request.medicalstaff.param
{
    /// <summary>
    /// Mutable and unsynchronised; one instance is meant to be filled, then handed to a single
    /// Request call.
    /// </summary>
    public class ProviderInfoQueryParam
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
        /// 性别代码
        /// </summary>
        private string sexCode;

        /// <summary>
        /// 性别名称
        /// </summary>
        private string sexName;

        /// <summary>
        /// 出生日期开始时间
        /// </summary>
        private string birthStartTime;

        /// <summary>
        /// 出生日期结束时间
        /// </summary>
        private string birthEndTime;

        /// <summary>
        /// 医师姓名拼音
        /// </summary>
        private string doctorNameSpell;

        /// <summary>
        /// 医护人员代码
        /// </summary>
        private string providerCode;

        /// <summary>
        /// 身份证号
        /// </summary>
        private string identityCardNo;

        /// <summary>
        /// 人员姓名
        /// </summary>
        private string providerName;

        //属性访问

        /// <summary>
        /// 地址
        /// </summary>
        public string Url
        {
            // Used unchanged as the endpoint in InvokeService.invoke; not checked here.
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
            // Chooses both the template folder and, through Service.GetActionByVersion, the
            // action; a null value yields an empty path segment.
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
            // Forwarded as-is to InvokeService.invoke.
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
            // The service never reads this itself; it reaches the request only through the object
            // passed to XmlUtil.transferXML.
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
            // Held as plain text for the whole life of the object.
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
            // No uniqueness check is made when it is assigned.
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
            // String form only; nothing here parses or formats the time.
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
        /// Code and name are separate strings; neither is derived from the other.
        /// </summary>
        public string SexCode
        {
            get
            {
                return sexCode;
            }

            set
            {
                sexCode = value;
            }
        }

        /// <summary>
        /// Free text, independent of SexCode.
        /// </summary>
        public string SexName
        {
            get
            {
                return sexName;
            }

            set
            {
                sexName = value;
            }
        }

        /// <summary>
        /// The range ends are two separate strings; nothing checks that the start precedes the end,
        /// or that either one is a date.
        /// </summary>
        public string BirthStartTime
        {
            get
            {
                return birthStartTime;
            }

            set
            {
                birthStartTime = value;
            }
        }

        /// <summary>
        /// May be set without BirthStartTime; an open-ended range is not rejected here.
        /// </summary>
        public string BirthEndTime
        {
            get
            {
                return birthEndTime;
            }

            set
            {
                birthEndTime = value;
            }
        }

        /// <summary>
        /// Stored exactly as given; no case folding or trimming.
        /// </summary>
        public string DoctorNameSpell
        {
            get
            {
                return doctorNameSpell;
            }

            set
            {
                doctorNameSpell = value;
            }
        }

        /// <summary>
        /// Staff code filter; null means the value was never set.
        /// </summary>
        public string ProviderCode
        {
            get
            {
                return providerCode;
            }

            set
            {
                providerCode = value;
            }
        }

        /// <summary>
        /// No format or checksum validation.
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
        /// Free text; matching rules, if any, are not applied here.
        /// </summary>
        public string ProviderName
        {
            get
            {
                return providerName;
            }

            set
            {
                providerName = value;
            }
        }
    }
}
