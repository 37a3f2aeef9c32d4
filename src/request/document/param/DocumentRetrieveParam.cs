/*
 * Holds the search criteria for one document retrieval request, using the same connection and
 * header fields as DocumentRegisterParam. Most criteria are single values, while creation,
 * effective and visit dates come as start/end string pairs. Properties are bare pass-throughs, so
 * unset criteria stay null and nothing here decides whether an empty string means no filter.
 */
using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.document.param
{
    public class DocumentRetrieveParam
    {
        /// <summary>
        /// The connection and header fields match DocumentRegisterParam by name and type, so values
        /// can be copied across field by field.
        /// </summary>
        private string url;
        private string version;
        private string protocol;
        private string userName;
        private string passWord;

        private string requestId;
        private string requestTime;
        private string receiverCode;
        private string senderCode;

        private string id;
        /// <summary>
        /// Each range is two independent strings that this class never compares. An end before its
        /// start, or only one bound set, is stored as given.
        /// </summary>
        private string createDateStart;
        private string createDateEnd;
        private string creatorId;
        private string creator;
        private string documentCode;
        private string documentName;
        /// <summary>
        /// Effective dates exist only as range fields here. DocumentRegisterParam has no single
        /// effective-date field for them to correspond to.
        /// </summary>
        private string effectiveDateStart;
        private string effectiveDateEnd;
        private string visitDateStart;
        private string visitDateEnd;
        /// <summary>
        /// These patient identifiers overlap with DocumentRegisterParam (PatInHosCode, OutPatCode,
        /// OutPatId, IdentityCardNo, HealthCardNumber), but PatInHosId and RegisterId have no
        /// counterpart here.
        /// </summary>
        private string patInHosCode;
        private string outPatCode;
        private string outPatId;
        private string identityCardNo;
        private string patientName;
        private string healthCardNumber;
        private string title;
        /// <summary>
        /// Extension entries for criteria without their own property. It is null until assigned and
        /// is handed out by reference from ExpandMap.
        /// </summary>
        private Dictionary<string, object> expandMap;
        public string Url
        {
            set { url = value; }
            get { return url; }
        }
        public string Version
        {
            set { version = value; }
            get { return version; }
        }
        public string Protocol
        {
            set { protocol = value; }
            get { return protocol; }
        }
        public string UserName
        {
            set { userName = value; }
            get { return userName; }
        }
        public string PassWord
        {
            set { passWord = value; }
            get { return passWord; }
        }
        public string RequestId
        {
            set { requestId = value; }
            get { return requestId; }
        }
        public string RequestTime
        {
            set { requestTime = value; }
            get { return requestTime; }
        }
        public string ReceiverCode
        {
            set { receiverCode = value; }
            get { return receiverCode; }
        }
        public string SenderCode
        {
            set { senderCode = value; }
            get { return senderCode; }
        }
        public string Id
        {
            set { id = value; }
            get { return id; }
        }
        /// <summary>
        /// CreateDateStart and CreateDateEnd store their text verbatim. An empty string stays empty
        /// and is not turned into null.
        /// </summary>
        public string CreateDateStart
        {
            set { createDateStart = value; }
            get { return createDateStart; }
        }
        public string CreateDateEnd
        {
            set { createDateEnd = value; }
            get { return createDateEnd; }
        }
        public string CreatorId
        {
            set { creatorId = value; }
            get { return creatorId; }
        }
        public string Creator
        {
            set { creator = value; }
            get { return creator; }
        }
        public string DocumentCode
        {
            set { documentCode = value; }
            get { return documentCode; }
        }
        public string DocumentName
        {
            set { documentName = value; }
            get { return documentName; }
        }
        public string EffectiveDateStart
        {
            set { effectiveDateStart = value; }
            get { return effectiveDateStart; }
        }
        public string EffectiveDateEnd
        {
            set { effectiveDateEnd = value; }
            get { return effectiveDateEnd; }
        }
        public string VisitDateStart
        {
            set { visitDateStart = value; }
            get { return visitDateStart; }
        }
        public string VisitDateEnd
        {
            set { visitDateEnd = value; }
            get { return visitDateEnd; }
        }
        public string PatInHosCode
        {
            set { patInHosCode = value; }
            get { return patInHosCode; }
        }
        public string OutPatCode
        {
            set { outPatCode = value; }
            get { return outPatCode; }
        }
        public string OutPatId
        {
            set { outPatId = value; }
            get { return outPatId; }
        }
        public string IdentityCardNo
        {
            set { identityCardNo = value; }
            get { return identityCardNo; }
        }
        public string PatientName
        {
            set { patientName = value; }
            get { return patientName; }
        }
        public string HealthCardNumber
        {
            set { healthCardNumber = value; }
            get { return healthCardNumber; }
        }
        public string Title
        {
            set { title = value; }
            get { return title; }
        }
        public Dictionary<string, object> ExpandMap
        {
            set { expandMap = value; }
            get { return expandMap; }
        }
    }
}
