/*
 * Collects the filter values for an in-patient query: the shared header strings, visit and patient
 * identifiers, an admission time window, department and ward ids, hospital code and name, visit
 * type and an extra-key dictionary. Each is a plain get/set over a string field or the dictionary,
 * so unset filters stay null and no combination is required.
 */
using System;
using System.Collections.Generic;
namespace transfer.com.solviria.transfer.request.seedoctor.param
{
    public class InPatientInfoQueryParam
    {
        private string url;
        private string version;
        private string protocol;
        private string userName;
        private string passWord;
        private string requestId;
        private string requestTime;
        private string receiverCode;
        private string senderCode;
        private string patInHosCode;
        private string visitsCount;
        private string patInHosId;
        /// <summary>
        /// The admission window's start and end are raw strings; nothing orders them or requires
        /// both, so an open or inverted range is stored as given.
        /// </summary>
        private string inPatTimeStart;
        private string inPatTimeEnd;
        private string outPatId;
        private string identityCardNo;
        /// <summary>
        /// Filters use DepartmentId and WardId, while the hospitalization record names its
        /// department by DepartmentCode; the two are separate fields with no mapping here.
        /// </summary>
        private string departmentId;
        private string wardId;
        /// <summary>
        /// HospitalCode and HospitalName appear here but not on the hospitalization record, which
        /// carries OrganizationCode instead; nothing links them.
        /// </summary>
        private string hospitalCode;
        private string hospitalName;
        private string visitsTypeCode;
        private string visitsTypeName;
        private Dictionary<string, object> expandDictionary;
        public string Url { get => url; set => url = value; }
        public string Version { get => version; set => version = value; }
        public string Protocol { get => protocol; set => protocol = value; }
        public string UserName { get => userName; set => userName = value; }
        public string PassWord { get => passWord; set => passWord = value; }
        public string RequestId { get => requestId; set => requestId = value; }
        public string RequestTime { get => requestTime; set => requestTime = value; }
        public string ReceiverCode { get => receiverCode; set => receiverCode = value; }
        public string SenderCode { get => senderCode; set => senderCode = value; }
        public string PatInHosCode { get => patInHosCode; set => patInHosCode = value; }
        public string VisitsCount { get => visitsCount; set => visitsCount = value; }
        public string PatInHosId { get => patInHosId; set => patInHosId = value; }
        public string InPatTimeStart { get => inPatTimeStart; set => inPatTimeStart = value; }
        public string InPatTimeEnd { get => inPatTimeEnd; set => inPatTimeEnd = value; }
        public string OutPatId { get => outPatId; set => outPatId = value; }
        public string IdentityCardNo { get => identityCardNo; set => identityCardNo = value; }
        public string DepartmentId { get => departmentId; set => departmentId = value; }
        public string WardId { get => wardId; set => wardId = value; }
        public string HospitalCode { get => hospitalCode; set => hospitalCode = value; }
        public string HospitalName { get => hospitalName; set => hospitalName = value; }
        public string VisitsTypeCode { get => visitsTypeCode; set => visitsTypeCode = value; }
        public string VisitsTypeName { get => visitsTypeName; set => visitsTypeName = value; }
        public Dictionary<string, object> ExpandDictionary { get => expandDictionary; set => expandDictionary = value; }
    }
}
