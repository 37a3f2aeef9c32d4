/*
 * Holds the criteria for a transfer record query as plain strings, alongside the connection and
 * header values the other request parameter classes share. One object describes one query. Unlike
 * the add and update parameters, it carries no list of TransferDeptParam entries and no dictionary
 * of extra values. Nothing validates or combines the criteria.
 */
namespace transfer.com.solviria.transfer.request.seedoctor.param
{
    public class TransferInfoQueryParam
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
        /// PatInHosCode, VisitsCount and PatInHosId identify the stay to search for; VisitsCount is
        /// text and is never parsed here.
        /// </summary>
        private string patInHosCode;
        private string visitsCount;
        private string patInHosId;
        /// <summary>
        /// TransferDeptStartTime and TransferDeptEndTime mark a time range, but as strings they are
        /// not compared, so an end before the start is stored as given.
        /// </summary>
        private string transferDeptStartTime;
        private string transferDeptEndTime;
        private string outPatId;
        private string identityCardNo;
        /// <summary>
        /// Organization and visit type each come as a code and name pair that the class does not
        /// keep in step, and any of the criteria may be left null.
        /// </summary>
        private string organizationCode;
        private string organizationName;
        private string visitsTypeCode;
        private string visitsTypeName;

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

        public string PatInHosCode
        {
            get => patInHosCode;
            set => patInHosCode = value;
        }

        public string VisitsCount
        {
            get => visitsCount;
            set => visitsCount = value;
        }

        public string PatInHosId
        {
            get => patInHosId;
            set => patInHosId = value;
        }

        public string TransferDeptStartTime
        {
            get => transferDeptStartTime;
            set => transferDeptStartTime = value;
        }

        public string TransferDeptEndTime
        {
            get => transferDeptEndTime;
            set => transferDeptEndTime = value;
        }

        public string OutPatId
        {
            get => outPatId;
            set => outPatId = value;
        }

        public string IdentityCardNo
        {
            get => identityCardNo;
            set => identityCardNo = value;
        }

        public string OrganizationCode
        {
            get => organizationCode;
            set => organizationCode = value;
        }

        public string OrganizationName
        {
            get => organizationName;
            set => organizationName = value;
        }

        public string VisitsTypeCode
        {
            get => visitsTypeCode;
            set => visitsTypeCode = value;
        }

        public string VisitsTypeName
        {
            get => visitsTypeName;
            set => visitsTypeName = value;
        }
    }

}
