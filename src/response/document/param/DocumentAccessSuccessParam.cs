/*
 * Carries a successful document access response: the envelope strings shared with the failure
 * type, the same archived-record Id, then the document's metadata, patient and visit identifiers,
 * hospital and author details, storing organisation, and the document body and content. Every
 * value is a string in a private field behind a pass-through property, so nothing is parsed,
 * trimmed or checked and each value is null until set. DocumentAccessSuccessService.Response reads
 * Version to choose the template path and passes the whole object on to XmlUtil.transferXML.
 */
namespace transfer.com.solviria.transfer.response.document.param
{
    public class DocumentAccessSuccessParam
    {
        /**
         *版本号
         */
        private string version;
        /**
         * 响应流水号
         */
        private string responseId;
        /**
         * 响应时间
         */
        private string responseTime;
        /**
         * 接收方编码
         */
        private string receiverCode;
        /**
         * 发送方编码
         */
        private string senderCode;
        /**
         * 关联响应流水号
         */
        private string requestId;
        /**
         * 接口名称编码
         */
        private string resultsName;
        /**
         * 唯一标识(档案带入入库的唯一标识)
         */
        private string id;
        /**
         * 文档编码
         */
        private string documentCode;
        /**
         * 文档名称
         */
        private string documentName;
        /**
         * 创建时间
         */
        private string createDate;
        /**
         * 文档密级编码
         */
        private string documentSecurityLevelCode;
        /**
         * 文档密级名称
         */
        private string documentSecurityLevelName;
        /**
         * 门诊号
         */
        private string outPatId;
        /**
         * 住院号
         */
        private string patInHosCode;
        /**
         * 本地门诊号
         */
        private string outPatCode;
        /**
         * 就诊日期
         */
        private string visitDate;
        /**
         * 患者身份证信息
         */
        private string identityCardNo;
        /**
         * 患者姓名
         */
        private string patientName;
        /**
         * 机构编码
         */
        private string hospitalCode;
        /**
         * 机构名称
         */
        private string hospitalName;
        /**
         * 科室代码
         */
        private string departmentCode;
        /**
         * 创建者ID
         */
        private string creatorId;
        /**
         * 创建者名称
         */
        private string creator;
        /**
         * 保存机构代码
         */
        private string saveOrganizationCode;
        /**
         * 保存机构名称
         */
        private string saveOrganizationName;
        /**
         * 总记录数
         */
        private string count;
        /**
         * 存储库ID
         */
        private string repositoryId;
        /**
         * 文档类型
         */
        private string documentType;
        /**
         * 文档（base64编码）
         */
        private string document;
        /**
         * 文档版本
         */
        private string documentVersion;
        /**
         * 文档内容
         */
        private string documentContext;

        /// <summary>
        /// Part of the path built by DocumentAccessSuccessService.Response. For a Version of "V",
        /// the path is RESPONSE_TEMPLATE_PATH, then "V", then SUCCESS, then the DocumentAccess
        /// service name, then _SUCCESS, joined in that order.
        /// </summary>
        public string Version
        {
            get { return version; }
            set { version = value; }
        }

        public string ResponseId
        {
            get { return responseId; }
            set { responseId = value; }
        }

        public string ResponseTime
        {
            get { return responseTime; }
            set { responseTime = value; }
        }

        public string ReceiverCode
        {
            get { return receiverCode; }
            set { receiverCode = value; }
        }

        public string SenderCode
        {
            get { return senderCode; }
            set { senderCode = value; }
        }

        public string RequestId
        {
            get { return requestId; }
            set { requestId = value; }
        }

        public string ResultsName
        {
            get { return resultsName; }
            set { resultsName = value; }
        }

        /// <summary>
        /// Holds the same kind of identifier as DocumentAccessFailParam.Id. The two types share no
        /// code, so nothing copies the value from one to the other.
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        public string DocumentCode
        {
            get { return documentCode; }
            set { documentCode = value; }
        }

        public string DocumentName
        {
            get { return documentName; }
            set { documentName = value; }
        }

        /// <summary>
        /// Held as text, not as a DateTime, so the response carries whatever format the caller
        /// supplies; no parsing or time-zone handling happens here.
        /// </summary>
        public string CreateDate
        {
            get { return createDate; }
            set { createDate = value; }
        }

        /// <summary>
        /// The security level code and its name are separate fields with nothing linking them, so
        /// setting one leaves the other as it was.
        /// </summary>
        public string DocumentSecurityLevelCode
        {
            get { return documentSecurityLevelCode; }
            set { documentSecurityLevelCode = value; }
        }

        public string DocumentSecurityLevelName
        {
            get { return documentSecurityLevelName; }
            set { documentSecurityLevelName = value; }
        }

        /// <summary>
        /// None of OutPatId, PatInHosCode or OutPatCode is required; any of them may stay null
        /// while the others are set.
        /// </summary>
        public string OutPatId
        {
            get { return outPatId; }
            set { outPatId = value; }
        }

        public string PatInHosCode
        {
            get { return patInHosCode; }
            set { patInHosCode = value; }
        }

        public string OutPatCode
        {
            get { return outPatCode; }
            set { outPatCode = value; }
        }

        /// <summary>
        /// Text only, like every date in this class.
        /// </summary>
        public string VisitDate
        {
            get { return visitDate; }
            set { visitDate = value; }
        }

        /// <summary>
        /// No masking or format check is applied, so the value reaches the response exactly as it
        /// was set.
        /// </summary>
        public string IdentityCardNo
        {
            get { return identityCardNo; }
            set { identityCardNo = value; }
        }

        public string PatientName
        {
            get { return patientName; }
            set { patientName = value; }
        }

        /// <summary>
        /// HospitalCode and HospitalName are assigned independently; nothing checks that the name
        /// matches the code.
        /// </summary>
        public string HospitalCode
        {
            get { return hospitalCode; }
            set { hospitalCode = value; }
        }

        public string HospitalName
        {
            get { return hospitalName; }
            set { hospitalName = value; }
        }

        public string DepartmentCode
        {
            get { return departmentCode; }
            set { departmentCode = value; }
        }

        /// <summary>
        /// CreatorId and Creator are set separately, and no code ties the name to the ID.
        /// </summary>
        public string CreatorId
        {
            get { return creatorId; }
            set { creatorId = value; }
        }

        public string Creator
        {
            get { return creator; }
            set { creator = value; }
        }

        /// <summary>
        /// The storing organisation is kept apart from HospitalCode, so the two may hold different
        /// values; nothing here compares them.
        /// </summary>
        public string SaveOrganizationCode
        {
            get { return saveOrganizationCode; }
            set { saveOrganizationCode = value; }
        }

        public string SaveOrganizationName
        {
            get { return saveOrganizationName; }
            set { saveOrganizationName = value; }
        }

        /// <summary>
        /// A record total kept as a string. No numeric parsing takes place, so "10", an empty
        /// string and null are all accepted.
        /// </summary>
        public string Count
        {
            get { return count; }
            set { count = value; }
        }

        /// <summary>
        /// Stored as given, with no lookup against any repository.
        /// </summary>
        public string RepositoryId
        {
            get { return repositoryId; }
            set { repositoryId = value; }
        }

        /// <summary>
        /// Free text; no list of allowed types is enforced.
        /// </summary>
        public string DocumentType
        {
            get { return documentType; }
            set { documentType = value; }
        }

        /// <summary>
        /// The field note says base64, yet the property neither encodes nor decodes, so the encoded
        /// text must be set directly.
        /// </summary>
        public string Document
        {
            get { return document; }
            set { document = value; }
        }

        /// <summary>
        /// Describes the document and is distinct from Version, which selects the response
        /// template.
        /// </summary>
        public string DocumentVersion
        {
            get { return documentVersion; }
            set { documentVersion = value; }
        }

        /// <summary>
        /// Kept separate from Document, so setting one does not fill the other.
        /// </summary>
        public string DocumentContext
        {
            get { return documentContext; }
            set { documentContext = value; }
        }
    }
}
