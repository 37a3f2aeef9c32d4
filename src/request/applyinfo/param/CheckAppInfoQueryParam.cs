using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.applyinfo.param
{
    /// <summary>
    /// Filters for the examination application query; the version comment lists V1.0, V3.0 and
    /// V4.0.
    /// </summary>
    public class CheckAppInfoQueryParam
    {
        /// <summary>
        /// 服务调用地址
        /// </summary>
        private String url;

        /// <summary>
        /// 接口版本:V1.0,V3.0,V4.0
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
        /// 门诊号码
        /// </summary>
        private String outPatCode;

        /// <summary>
        /// 住院号
        /// </summary>
        private String patInHosCode;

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
        /// 医疗卡号
        /// </summary>
        private String medicalCardNo;

        /// <summary>
        /// 门诊patId
        /// </summary>
        private String outPatId;

        /// <summary>
        /// 住院患者Id
        /// </summary>
        private String patInHosId;

        /// <summary>
        /// 挂号患者id
        /// </summary>
        private String registerId;

        //拓展数据
        private Dictionary<String, Object> expandMap;

        /// <summary>
        /// 服务调用地址
        /// </summary>
        public String Url
        {
            get { return url; }
            set { url = value; }
        }

        /// <summary>
        /// 接口版本:V1.0,V3.0,V4.0
        /// </summary> 
        public String Version
        {
            // The version value picks both the template folder and the action, so it must match
            // one that exists.
            get { return version; }
            set { version = value; }
        }

        /// <summary>
        /// 服务调用协议
        /// </summary>
        public String Protocol
        {
            get { return protocol; }
            set { protocol = value; }
        }

        /// <summary>
        /// 服务调用用户名
        /// </summary> 
        public String UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        /// <summary>
        /// 服务调用密码
        /// </summary>
        public String PassWord
        {
            get { return passWord; }
            set { passWord = value; }
        }

        /// <summary>
        /// 请求Id
        /// </summary>  
        public String RequestId
        {
            get { return requestId; }
            set { requestId = value; }
        }

        /// <summary>
        /// 请求时间
        /// </summary>
        public String RequestTime
        {
            get { return requestTime; }
            set { requestTime = value; }
        }

        /// <summary>
        /// 接受方系统编码
        /// </summary>
        public String ReceiverCode
        {
            get { return receiverCode; }
            set { receiverCode = value; }
        }

        /// <summary>
        /// 发送方系统编码
        /// </summary>
        public String SenderCode
        {
            get { return senderCode; }
            set { senderCode = value; }
        }

        /// <summary>
        /// 申请单号
        /// </summary>  
        public String ApplyNo
        {
            get { return applyNo; }
            set { applyNo = value; }
        }

        /// <summary>
        /// 门诊号码
        /// </summary>
        public String OutPatCode
        {
            // Patient numbers and patient ids are separate filters; set the one the target service
            // searches on.
            get { return outPatCode; }
            set { outPatCode = value; }
        }

        /// <summary>
        /// 住院号
        /// </summary>
        public String PatInHosCode
        {
            get { return patInHosCode; }
            set { patInHosCode = value; }
        }

        /// <summary>
        /// 申请者Id
        /// </summary>
        public String ApplyCreatorId
        {
            get { return applyCreatorId; }
            set { applyCreatorId = value; }
        }

        /// <summary>
        /// 申请开始日期
        /// </summary>  
        public String ApplyStartTime
        {
            // Date range given as strings; nothing here checks its order.
            get { return applyStartTime; }
            set { applyStartTime = value; }
        }

        /// <summary>
        /// 申请结束日期
        /// </summary>
        public String ApplyEndTime
        {
            get { return applyEndTime; }
            set { applyEndTime = value; }
        }

        /// <summary>
        /// 身份证ID
        /// </summary>
        public String IdentityCardNo
        {
            get { return identityCardNo; }
            set { identityCardNo = value; }
        }

        /// <summary>
        /// 医疗卡号
        /// </summary>
        public String MedicalCardNo
        {
            get { return medicalCardNo; }
            set { medicalCardNo = value; }
        }

        /// <summary>
        /// 门诊patId
        /// </summary>
        public String OutPatId
        {
            get { return outPatId; }
            set { outPatId = value; }
        }

        /// <summary>
        /// 住院患者Id
        /// </summary>
        public String PatInHosId
        {
            get { return patInHosId; }
            set { patInHosId = value; }
        }

        /// <summary>
        /// 挂号患者id
        /// </summary>
        public String RegisterId
        {
            get { return registerId; }
            set { registerId = value; }
        }

        /// <summary>
        /// Extension values; null unless the caller sets it.
        /// </summary>
        public Dictionary<String, Object> ExpandMap
        {
            get { return expandMap; }
            set { expandMap = value; }
        }
    }
}
