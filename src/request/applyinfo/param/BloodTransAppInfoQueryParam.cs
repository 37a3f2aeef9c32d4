/*
 * Holds the inputs for querying blood transfusion applications. It carries the service connection
 * settings and credentials, request metadata, optional search keys (application number, inpatient,
 * registration and outpatient identifiers, identity card, applicant, and a start and end date),
 * and a dictionary for extra entries. Each property only stores and returns its private field, and
 * every value stays null until assigned.
 */
using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.applyinfo.param
{
    /// <summary>
    /// It carries far fewer members than BloodTransAppInfoAddParam, only identification and date
    /// keys, and has only the implicit parameterless constructor.
    /// </summary>
    public class BloodTransAppInfoQueryParam
    {
        /// <summary>
        /// 服务地址
        /// </summary>
        private String url;

        /// <summary>
        /// 接口版本
        /// </summary>
        private String version;

        /// <summary>
        /// 服务调用协议
        /// </summary>
        private String protocol;

        /// <summary>
        /// 服务调用用户名
        /// </summary>
        private String userName;

        /// <summary>
        /// 服务调用密码
        /// </summary>
        private String passWord;

        /// <summary>
        /// 请求Id
        /// </summary>
        private String requestId;

        /// <summary>
        /// 请求时间
        /// </summary>
        private String requestTime;

        /// <summary>
        /// 接受方系统编码
        /// </summary>
        private String receiverCode;

        /// <summary>
        /// 发送方系统编码
        /// </summary>
        private String senderCode;

        /// <summary>
        /// 申请单号
        /// </summary>
        private String applyNo;

        /// <summary>
        /// 住院号Id
        /// </summary>
        private String patInHosId;

        /// <summary>
        /// 挂号Id
        /// </summary>
        private String registerId;

        /// <summary>
        /// 申请者Id
        /// </summary>
        private String applyCreatorId;

        /// <summary>
        /// 申请开始日期
        /// </summary>
        private String applyStartTime;

        /// <summary>
        /// 申请结束日期
        /// </summary>
        private String applyEndTime;

        /// <summary>
        /// 身份证ID
        /// </summary>
        private String identityCardNo;

        /// <summary>
        /// 门诊号Id
        /// </summary>
        private String outPatId;

        //拓展数据
        private Dictionary<String, Object> expandMap;

        public String Url
        {
            get { return url; }
            set { url = value; }
        }

        public String Version
        {
            get { return version; }
            set { version = value; }
        }

        public String Protocol
        {
            get { return protocol; }
            set { protocol = value; }
        }

        public String UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        public String PassWord
        {
            get { return passWord; }
            set { passWord = value; }
        }

        public String RequestId
        {
            get { return requestId; }
            set { requestId = value; }
        }

        public String RequestTime
        {
            get { return requestTime; }
            set { requestTime = value; }
        }

        public String ReceiverCode
        {
            get { return receiverCode; }
            set { receiverCode = value; }
        }

        public String SenderCode
        {
            get { return senderCode; }
            set { senderCode = value; }
        }

        /// <summary>
        /// ApplyNo and the patient identifier properties are independent; nothing here requires any
        /// of them or rejects combinations.
        /// </summary>
        public String ApplyNo
        {
            get { return applyNo; }
            set { applyNo = value; }
        }

        public String PatInHosId
        {
            get { return patInHosId; }
            set { patInHosId = value; }
        }

        public String RegisterId
        {
            get { return registerId; }
            set { registerId = value; }
        }

        public String ApplyCreatorId
        {
            get { return applyCreatorId; }
            set { applyCreatorId = value; }
        }

        /// <summary>
        /// ApplyStartTime and ApplyEndTime are text, so their date format is the caller's choice,
        /// and nothing checks that the start precedes the end.
        /// </summary>
        public String ApplyStartTime
        {
            get { return applyStartTime; }
            set { applyStartTime = value; }
        }
        
        public String ApplyEndTime
        {
            get { return applyEndTime; }
            set { applyEndTime = value; }
        }

        public String IdentityCardNo
        {
            get { return identityCardNo; }
            set { identityCardNo = value; }
        }

        public String OutPatId
        {
            get { return outPatId; }
            set { outPatId = value; }
        }

        /// <summary>
        /// ExpandMap returns and stores the same dictionary reference, never a copy; it is null
        /// until set, so entries cannot be added before a dictionary is assigned.
        /// </summary>
        public Dictionary<String, Object> ExpandMap
        {
            get { return expandMap; }
            set { expandMap = value; }
        }
    }
}
