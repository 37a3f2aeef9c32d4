/*
 * Holds the header and filter values of an exam apply query: the shared request header,
 * identifiers by which a request, patient or visit can be picked out, a creator id, a start and
 * end time, an exam status and an open map. Properties only pass values through to their fields,
 * and all start as null.
 */
using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.applyinfo.param
{
    /// <summary>
    /// Unlike the add and update classes it has no lists and no patient name, location or diagnosis
    /// members.
    /// </summary>
    public class ExamAppInfoQueryParam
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
        private string applyNo;
        private string outPatCode;
        private string patInHosCode;
        private string specimenId;
        private string applyCreatorId;
        /// <summary>
        /// Start and end times are separate strings; nothing here checks that the end comes after
        /// the start or that either parses as a date.
        /// </summary>
        private string applyStartTime;
        private string applyEndTime;
        private string identityCardNo;
        private string medicalCardNo;
        private string outPatId;
        /// <summary>
        /// examStatus is open text, so any value is accepted without checking.
        /// </summary>
        private string examStatus;
        private string patInHosId;
        private string registerId;
        /// <summary>
        /// Map of extra values of any type; null until assigned, with no keys reserved or required
        /// by this class.
        /// </summary>
        private Dictionary<string, object> expandMap;

        public string Url { get => url; set => url = value; }
        public string Version { get => version; set => version = value; }
        public string Protocol { get => protocol; set => protocol = value; }
        public string UserName { get => userName; set => userName = value; }
        public string PassWord { get => passWord; set => passWord = value; }
        public string RequestId { get => requestId; set => requestId = value; }
        public string RequestTime { get => requestTime; set => requestTime = value; }
        public string ReceiverCode { get => receiverCode; set => receiverCode = value; }
        public string SenderCode { get => senderCode; set => senderCode = value; }
        public string ApplyNo { get => applyNo; set => applyNo = value; }
        public string OutPatCode { get => outPatCode; set => outPatCode = value; }
        public string PatInHosCode { get => patInHosCode; set => patInHosCode = value; }
        public string SpecimenId { get => specimenId; set => specimenId = value; }
        public string ApplyCreatorId { get => applyCreatorId; set => applyCreatorId = value; }
        public string ApplyStartTime { get => applyStartTime; set => applyStartTime = value; }
        public string ApplyEndTime { get => applyEndTime; set => applyEndTime = value; }
        public string IdentityCardNo { get => identityCardNo; set => identityCardNo = value; }
        public string MedicalCardNo { get => medicalCardNo; set => medicalCardNo = value; }
        public string OutPatId { get => outPatId; set => outPatId = value; }
        public string ExamStatus { get => examStatus; set => examStatus = value; }
        public string PatInHosId { get => patInHosId; set => patInHosId = value; }
        public string RegisterId { get => registerId; set => registerId = value; }
        public Dictionary<string, object> ExpandMap { get => expandMap; set => expandMap = value; }
    }
}
