/*
 * Carries the inputs of a department query: connection settings and credentials, message header
 * fields, and an optional department id and name. OrganizationInfoQueryService.Request reads
 * Protocol, Version and Url itself and hands the whole object to XmlUtil.transferXML. Every member
 * is a string with a plain getter and setter, null until set, with no validation.
 */
using System;

namespace transfer.com.solviria.transfer.request.organizationinfo.param
{
    /// <summary>
    /// 科室信息查询（对象参数）
    /// </summary>
    public class OrganizationInfoQueryParam
    {
         #region 基本属性
        //访问地址
        private string url;
        public string Url
        {
            get { return url; }
            set { this.url = value; }
        }
        //服务版本（对应于前置机使用的版本，不传使用默认值）
        private string version;
        /// <summary>
        /// Version feeds the template path, invoke and GetActionByVersion; a null value adds no
        /// segment to the path.
        /// </summary>
        public string Version
        {
            get { return version; }
            set { this.version = value; }
        }
        //访问协议
        private string protocol;
        public string Protocol
        {
            get { return protocol; }
            set { this.protocol = value; }
        }


        //访问权限用户名
        private string userName;
        public string UserName
        {
            get { return userName; }
            set { this.userName = value; }
        }


        //访问权限密码
        private string passWord;
        public string PassWord
        {
            get { return passWord; }
            set { this.passWord = value; }
        }

        //[必填]消息ID，可用时间戳
        private string requestId;
        public string RequestId
        {
            get { return requestId; }
            set { this.requestId = value; }
        }

        //[必填]消息请求时间      API项目不可空
        private string requestTime;
        public string RequestTime
        {
            get { return requestTime; }
            set { this.requestTime = value; }
        }

        //[必填]接受方编号
        private string receiverCode;
        public string ReceiverCode
        {
            get { return receiverCode; }
            set { this.receiverCode = value; }
        }

        //[必填]发送方编号
        private string senderCode;
        public string SenderCode
        {
            get { return senderCode; }
            set { this.senderCode = value; }
        }

        #endregion
        #region 数据复制性


        //[可选]科室标识
        private string organizationID;
        /// <summary>
        /// Both filters are optional and independent; leaving both null is accepted by this class,
        /// and no rule here requires at least one of them.
        /// </summary>
        public string OrganizationID
        {
            get { return organizationID; }
            set { this.organizationID = value; }
        }


        //[可选]科室名称
        private string organizationName;
        public string OrganizationName
        {
            get { return organizationName; }
            set { this.organizationName = value; }
        }

        #endregion

    }
}
