/*
 * Holds the filter values for a card query: the nine shared header strings, card and patient
 * identifiers, sex code and name, identity number, patient name and an extra-key dictionary. Each
 * is a plain get/set over a field with no validation, so an unset filter is simply null.
 */
using System;
using System.Collections.Generic;
namespace transfer.com.solviria.transfer.request.seedoctor.param
{
    public class EncounterCardInfoQueryParam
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
        /// <summary>
        /// Both OutPatId and OutPatCode are present here, while the add and update card requests
        /// carry only OutPatCode; they are separate fields and nothing links one to the other.
        /// </summary>
        private string outPatId;
        private string outPatCode;
        private string sexCode;
        private string sexName;
        private string identityCardNo;
        private string patientName;
        /// <summary>
        /// Null unless assigned; values are stored as objects, so any type a caller puts in is kept
        /// without conversion.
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
        public string OutPatId { get => outPatId; set => outPatId = value; }
        public string OutPatCode { get => outPatCode; set => outPatCode = value; }
        public string SexCode { get => sexCode; set => sexCode = value; }
        public string SexName { get => sexName; set => sexName = value; }
        public string IdentityCardNo { get => identityCardNo; set => identityCardNo = value; }
        public string PatientName { get => patientName; set => patientName = value; }
        public Dictionary<string, object> ExpandDictionary { get => expandDictionary; set => expandDictionary = value; }
    }
}
