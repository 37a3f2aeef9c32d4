/*
 * Collects the filter values for a discharge query: the shared header strings, patient, visit,
 * place and doctor identifiers, a discharge time window and an open-ended dictionary for extra
 * keys. Every field is a string or the dictionary, held by plain get/set with no parsing, so
 * formats such as the time window's are whatever the caller supplies. Unset fields stay null, and
 * nothing here marks any filter as required.
 */
using System;
using System.Collections.Generic;
namespace transfer.com.solviria.transfer.request.seedoctor.param
{
    public class DischargeInfoQueryParam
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
        /// Start and end of the discharge window are kept as raw strings; nothing here orders them
        /// or ensures both are present, so a start later than the end is stored as given.
        /// </summary>
        private string dischargeTimeStart;
        private string dischargeTimeEnd;
        private string outPatId;
        private string identityCardNo;
        private string departmentId;
        private string wardId;
        private string hospitalCode;
        private string hospitalName;
        private string visitsTypeCode;
        private string visitsTypeName;
        private string dischargeDoctorCode;
        private string dischargeDoctorName;
        /// <summary>
        /// Extra key-value pairs beyond the named fields; null unless assigned, and object values
        /// are kept by reference, not converted.
        /// </summary>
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
        /// <summary>
        /// VisitsCount is text, not an integer, so "3" and " 3" are distinct values and no numeric
        /// range is enforced.
        /// </summary>
        public string VisitsCount { get => visitsCount; set => visitsCount = value; }
        public string PatInHosId { get => patInHosId; set => patInHosId = value; }
        public string DischargeTimeStart { get => dischargeTimeStart; set => dischargeTimeStart = value; }
        public string DischargeTimeEnd { get => dischargeTimeEnd; set => dischargeTimeEnd = value; }
        public string OutPatId { get => outPatId; set => outPatId = value; }
        public string IdentityCardNo { get => identityCardNo; set => identityCardNo = value; }
        public string DepartmentId { get => departmentId; set => departmentId = value; }
        public string WardId { get => wardId; set => wardId = value; }
        public string HospitalCode { get => hospitalCode; set => hospitalCode = value; }
        public string HospitalName { get => hospitalName; set => hospitalName = value; }
        public string VisitsTypeCode { get => visitsTypeCode; set => visitsTypeCode = value; }
        public string VisitsTypeName { get => visitsTypeName; set => visitsTypeName = value; }
        public string DischargeDoctorCode { get => dischargeDoctorCode; set => dischargeDoctorCode = value; }
        public string DischargeDoctorName { get => dischargeDoctorName; set => dischargeDoctorName = value; }
        public Dictionary<string, object> ExpandDictionary { get => expandDictionary; set => expandDictionary = value; }
    }
}
