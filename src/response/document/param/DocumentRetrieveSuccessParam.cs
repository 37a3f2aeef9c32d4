/*
 * Carries a successful document retrieval response: the shared envelope strings, the Id of the
 * retrieved document, its metadata, patient and visit identifiers, hospital and author details,
 * storing organisation, and admission and discharge data. Every value is a string in a private
 * field behind a pass-through property, so values start null and nothing is validated or
 * converted. Compared with DocumentAccessSuccessParam, it has no document body, type or content
 * fields but adds the admission ones. DocumentRetrieveSuccessService.Response uses Version to find
 * the template and passes the whole object to XmlUtil.transferXML.
 */
namespace transfer.com.solviria.transfer.response.document.param
{
    public class DocumentRetrieveSuccessParam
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
         * 唯一标识(文档出库的唯一标识)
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
         * 文档密级编码
         */
        private string documentSecurityLevelCode;
        /**
         * 文档密级名称
         */
        private string documentSecurityLevelName;
        /**
         * 文档版本
         */
        private string documentVersion;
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
         * 患者证件号
         */
        private string identityCardNo;
        /**
         * 患者姓名
         */
        private string patientName;
        /**
         * 机构代码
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
         * 医生ID
         */
        private string creatorId;
        /**
         * 医生姓名
         */
        private string creator;
        /**
         * 保存医疗机构代码
         */
        private string saveOrganizationCode;
        /**
         * 保存医疗机构名称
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
         * 入院时间
         */
        private string inTime;
        /**
         * 出院时间
         */
        private string outTime;
        /**
         * 住院医师
         */
        private string admissionDoctor;
        /**
         * 入院方式
         */
        private string admissionType;
        /**
         * 诊断结果
         */
        private string diagnosisResult;
        /**
         * 创建时间
         */
        private string createDate;

        /// <summary>
        /// For a Version of "V", DocumentRetrieveSuccessService.Response builds
        /// RESPONSE_TEMPLATE_PATH, "V", SUCCESS, the DocumentRetrieve service name and _SUCCESS, in
        /// that order.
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
        /// Identifies the outgoing document rather than an archived record. It is a plain string
        /// with no format rule.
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
        /// Code and name are independent fields; nothing keeps them consistent.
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
        /// Describes the document itself and is unrelated to Version, which only steers template
        /// selection.
        /// </summary>
        public string DocumentVersion
        {
            get { return documentVersion; }
            set { documentVersion = value; }
        }

        /// <summary>
        /// OutPatId, PatInHosCode and OutPatCode are each optional here; any may be null while
        /// others are set.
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
        /// Text only, so any date format passes through untouched.
        /// </summary>
        public string VisitDate
        {
            get { return visitDate; }
            set { visitDate = value; }
        }

        /// <summary>
        /// Stored without masking or validation and returned exactly as assigned.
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
        /// HospitalCode and HospitalName are set independently.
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
        /// CreatorId and Creator are assigned separately; no code checks that the name belongs to
        /// the ID.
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
        /// Separate from HospitalCode, so the storing organisation may differ from the hospital;
        /// nothing compares them.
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
        /// A total count kept as text, so no parsing, range check or overflow can happen here.
        /// </summary>
        public string Count
        {
            get { return count; }
            set { count = value; }
        }

        /// <summary>
        /// Stored as given, with no lookup against a repository.
        /// </summary>
        public string RepositoryId
        {
            get { return repositoryId; }
            set { repositoryId = value; }
        }

        /// <summary>
        /// InTime and OutTime are both text, so no ordering between admission and discharge is
        /// checked, and an empty or null OutTime is kept as it is.
        /// </summary>
        public string InTime
        {
            get { return inTime; }
            set { inTime = value; }
        }

        public string OutTime
        {
            get { return outTime; }
            set { outTime = value; }
        }

        /// <summary>
        /// Free text; it is not linked to CreatorId or Creator.
        /// </summary>
        public string AdmissionDoctor
        {
            get { return admissionDoctor; }
            set { admissionDoctor = value; }
        }

        /// <summary>
        /// Any string is accepted, and no code list is enforced.
        /// </summary>
        public string AdmissionType
        {
            get { return admissionType; }
            set { admissionType = value; }
        }

        /// <summary>
        /// One string, so several diagnoses have to be joined into it before it is set.
        /// </summary>
        public string DiagnosisResult
        {
            get { return diagnosisResult; }
            set { diagnosisResult = value; }
        }

        /// <summary>
        /// Text rather than a DateTime; its format is whatever the caller supplies.
        /// </summary>
        public string CreateDate
        {
            get { return createDate; }
            set { createDate = value; }
        }


    }
}
