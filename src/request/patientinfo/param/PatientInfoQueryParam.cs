/*
 * Carries the search values for a patient query request as plain strings, together with the same
 * connection and header settings the other request parameter classes hold. PatientInfoQueryService
 * reads Url, Version and Protocol from it and passes the whole object, with a version-specific
 * template path, to XmlUtil.transferXML. Unlike the merge and register parameters, it has no
 * dictionary for extra values.
 */
using transfer.com.solviria.transfer.common;

namespace transfer.com.solviria.transfer.request.patientinfo.param
{
    public class PatientInfoQueryParam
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
        /// SearchId and MatchDegree are free text: nothing limits MatchDegree to a range or parses
        /// it as a number, so "80" and "high" are stored the same way.
        /// </summary>
        private string searchId;
        private string matchDegree;
        /// <summary>
        /// The criteria from outPatId to registerId have no defaults and no checks, so an unset
        /// criterion is simply null when the object reaches the template step.
        /// </summary>
        private string outPatId;
        private string sexCode;
        private string sexName;
        private string identityCardNo;
        private string patientName;
        private string patInHosId;
        private string registerId;

        /// <summary>
        /// Url, Version and Protocol are the only members the service reads directly; Version
        /// selects both the template folder and the action.
        /// </summary>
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

        public string SearchId
        {
            get => searchId;
            set => searchId = value;
        }

        public string MatchDegree
        {
            get => matchDegree;
            set => matchDegree = value;
        }

        public string OutPatId
        {
            get => outPatId;
            set => outPatId = value;
        }

        public string SexCode
        {
            get => sexCode;
            set => sexCode = value;
        }

        public string SexName
        {
            get => sexName;
            set => sexName = value;
        }

        public string IdentityCardNo
        {
            get => identityCardNo;
            set => identityCardNo = value;
        }

        public string PatientName
        {
            get => patientName;
            set => patientName = value;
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
    }
}
