/*
 * Holds, as plain strings, the values for a patient merge request: connection settings, message
 * header fields and the patient identifiers of the merge. PatientInfoMergeService reads Url,
 * Version and Protocol from it directly. It then passes the whole object, with a template path, to
 * XmlUtil.transferXML, so every other member reaches the request only through that template step.
 * Nothing here is checked or converted, and each member stays null until the caller sets it.
 */
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.patientinfo.param
{
    /// <summary>
    /// 	患者信息合并接口
    /// </summary>
    public class PatientInfoMergeParam
    {
        /// <summary>
        /// Url and Protocol go straight to InvokeService.invoke. Version also picks the template
        /// folder and the action, so a request built without it gets a path with no version
        /// segment, because C# concatenates a null string as empty.
        /// </summary>
        private string url;
        private string version;
        private string protocol;
        /// <summary>
        /// UserName and PassWord are held as plain strings and are not read by the service class
        /// itself.
        /// </summary>
        private string userName;
        private string passWord;
        /// <summary>
        /// The header fields from requestId to senderCode carry no format rules here; RequestTime
        /// is whatever text the caller supplies, and nothing parses it.
        /// </summary>
        private string requestId;
        private string requestTime;
        private string receiverCode;
        private string senderCode;
        /// <summary>
        /// The fields from outPatId to registerId describe the patient in the merge; several
        /// identifiers sit side by side, and the class neither requires any one of them nor checks
        /// that they agree.
        /// </summary>
        private string outPatId;
        private string effectiveTime;
        private string identityCardNo;
        private string cardTypeCode;
        private string cardTypeName;
        private string patientName;
        private string authorCode;
        private string authorName;
        private string patInHosId;
        private string registerId;
        /// <summary>
        /// Extra key/value pairs start null, so any reader must handle a missing dictionary; the
        /// setter keeps the caller's dictionary reference rather than a copy, so later edits by the
        /// caller show through.
        /// </summary>
        private Dictionary<string, object> expandDictionary;

        public string Url
        {
            get => url;
            set => url = value;
        }

        public string Version
        {
            get => version;
            set => version = value;
        }

        public string Protocol
        {
            get => protocol;
            set => protocol = value;
        }

        public string UserName
        {
            get => userName;
            set => userName = value;
        }

        public string PassWord
        {
            get => passWord;
            set => passWord = value;
        }

        public string RequestId
        {
            get => requestId;
            set => requestId = value;
        }

        public string RequestTime
        {
            get => requestTime;
            set => requestTime = value;
        }

        public string ReceiverCode
        {
            get => receiverCode;
            set => receiverCode = value;
        }

        public string SenderCode
        {
            get => senderCode;
            set => senderCode = value;
        }

        public string OutPatId
        {
            get => outPatId;
            set => outPatId = value;
        }

        public string EffectiveTime
        {
            get => effectiveTime;
            set => effectiveTime = value;
        }

        public string IdentityCardNo
        {
            get => identityCardNo;
            set => identityCardNo = value;
        }

        public string CardTypeCode
        {
            get => cardTypeCode;
            set => cardTypeCode = value;
        }

        public string CardTypeName
        {
            get => cardTypeName;
            set => cardTypeName = value;
        }

        public string PatientName
        {
            get => patientName;
            set => patientName = value;
        }

        public string AuthorCode
        {
            get => authorCode;
            set => authorCode = value;
        }

        public string AuthorName
        {
            get => authorName;
            set => authorName = value;
        }

        public string PatInHosId
        {
            get => patInHosId;
            set => patInHosId = value;
        }

        public string RegisterId
        {
            get => registerId;
            set => registerId = value;
        }

        public Dictionary<string, object> ExpandDictionary
        {
            get => expandDictionary;
            set => expandDictionary = value;
        }
    }
}
