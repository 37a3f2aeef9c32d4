/*
 * Holds a fixed catalogue of Service objects and a class of shared string constants. Each
 * catalogue entry pairs a display name with two operation codes: a current code and an older code
 * that is sometimes an empty string. GetActionByVersion picks one of those two codes by comparing
 * a version string with TransferConstants.V1 and V2, so callers should pass one of the catalogue
 * entries plus a version string. The constants are dot-separated or file-suffix fragments plus
 * version and digit strings. Nothing in this file combines those fragments.
 */
using System;

namespace transfer.com.solviria.transfer.common
{
    class Service
    {
        /// <summary>
        /// Backing field for ServiceName. The parameterless constructor leaves it null.
        /// </summary>
        private string serviceName;
        /// <summary>
        /// Returned by GetActionByVersion when the version is "v2".
        /// </summary>
        private string serviceCode;
        /// <summary>
        /// Returned by GetActionByVersion when the version is "v1". It may hold an empty string.
        /// </summary>
        private string serviceOldCode;

        /*个人基础信息维护*/
        public static Service PatientInfoRegister { get; } = new Service("个人信息注册服务", "PatientInfoRegister", "PatientRegistryAddRequest");
        public static Service PatientInfoUpdate { get; } = new Service("个人信息更新服务", "PatientInfoUpdate", "PatientRegistryReviseRequest");
        /// <summary>
        /// An empty old code means GetActionByVersion("v1", PatientInfoMerge) returns "" rather
        /// than null. Callers must test for an empty string as well as null.
        /// </summary>
        public static Service PatientInfoMerge { get; } = new Service("个人信息合并服务", "PatientInfoMerge", "");
        public static Service PatientInfoQuery { get; } = new Service("个人信息查询服务", "PatientInfoQuery", "PatientRegistryFindCandidatesQuery");
        public static Service OrganizationInfoRegister { get; } = new Service("医疗卫生机构(科室)信息注册服务", "OrganizationInfoRegister", "AddOrganizationRequest");
        public static Service OrganizationInfoUpdate { get; } = new Service("医疗卫生机构(科室)信息更新服务", "OrganizationInfoUpdate", "UpdateOrganizationRequest");
        public static Service OrganizationInfoQuery { get; } = new Service("医疗卫生机构(科室)信息查询服务", "OrganizationInfoQuery", "OrganizationDetailQuery");
        public static Service ProviderInfoRegister { get; } = new Service("医疗卫生人员信息注册服务", "ProviderInfoRegister", "AddProviderRequest");
        public static Service ProviderInfoUpdate { get; } = new Service("医疗卫生人员信息更新服务", "ProviderInfoUpdate", "UpdateProviderRequest");
        public static Service ProviderInfoQuery { get; } = new Service("医疗卫生人员信息查询服务", "ProviderInfoQuery", "ProviderDetailsQuery");
        public static Service TerminologyRegister { get; } = new Service("术语注册服务", "TerminologyRegister", "");
        public static Service TerminologyUpdate { get; } = new Service("术语更新服务", "TerminologyUpdate", "");
        public static Service TerminologyQuery { get; } = new Service("术语查询服务", "TerminologyQuery", "");
        /*电子病历文档服务*/
        public static Service DocumentRegister { get; } = new Service("电子病历文档注册服务", "DocumentRegister", "ProvideAndRegisterDocumentSet-b");
        public static Service DocumentAccess { get; } = new Service("电子病历文档调阅服务", "DocumentAccess", "RetrieveDocumentSet");
        public static Service DocumentRetrieve { get; } = new Service("电子病历文档检索服务", "DocumentRetrieve", "GetDocumentSetRetrieveInfo");
        /*门诊和住院服务信息*/
        public static Service EncounterCardInfoAdd { get; } = new Service("就诊卡信息新增服务", "EncounterCardInfoAdd", "");
        public static Service EncounterCardInfoUpdate { get; } = new Service("就诊卡信息更新服务", "EncounterCardInfoUpdate", "");
        public static Service EncounterCardInfoQuery { get; } = new Service("就诊卡信息查询服务", "EncounterCardInfoQuery", "");
        public static Service OutPatientInfoAdd { get; } = new Service("门诊挂号信息新增服务", "OutPatientInfoAdd", "AmbulatoryEncounterStarted");
        public static Service OutPatientInfoUpdate { get; } = new Service("门诊挂号信息更新服务", "OutPatientInfoUpdate", "");
        public static Service OutPatientInfoQuery { get; } = new Service("门诊挂号信息查询服务", "OutPatientInfoQuery", "FindAmbulatoryEncountersQuery");
        public static Service InPatientInfoAdd { get; } = new Service("住院就诊信息登记服务", "InPatientInfoAdd", "InpatientEncounterStarted");
        public static Service InPatientInfoUpdate { get; } = new Service("住院就诊信息更新服务", "InPatientInfoUpdate", "");
        public static Service InPatientInfoQuery { get; } = new Service("住院就诊信息查询服务", "InPatientInfoQuery", "FindEncountersStartedQuery");
        public static Service TransferInfoAdd { get; } = new Service("住院转科信息新增服务", "TransferInfoAdd", "Inpatienttransferinsert");
        public static Service TransferInfoUpdate { get; } = new Service("住院转科信息更新服务", "TransferInfoUpdate", "InpatienttransferUpdate");
        public static Service TransferInfoQuery { get; } = new Service("住院转科信息查询服务", "TransferInfoQuery", "InpatienttransferSelect");
        public static Service DischargeInfoAdd { get; } = new Service("出院登记信息新增服务", "DischargeInfoAdd", "InpatientEncounterCompleted");
        public static Service DischargeInfoUpdate { get; } = new Service("出院登记信息更新服务", "DischargeInfoUpdate", "");
        public static Service DischargeInfoQuery { get; } = new Service("出院登记信息查询服务", "DischargeInfoQuery", "FindEncountersCompletedQuery");
        /*医嘱与报告服务申请信息*/
        public static Service OrderInfoAdd { get; } = new Service("医嘱信息新增服务", "OrderInfoAdd", "AddActOrder");
        public static Service OrderInfoUpdate { get; } = new Service("医嘱信息更新服务", "OrderInfoUpdate", "");
        public static Service OrderInfoQuery { get; } = new Service("医嘱信息查询服务", "OrderInfoQuery", "ActOrderQuery");
        public static Service ExamAppInfoAdd { get; } = new Service("检验申请信息新增服务", "ExamAppInfoAdd", "AddActRequest");
        public static Service ExamAppInfoUpdate { get; } = new Service("检验申请信息更新服务", "ExamAppInfoUpdate", "");
        public static Service ExamAppInfoQuery { get; } = new Service("检验申请信息查询服务", "ExamAppInfoQuery", "ActRequestQuery");
        public static Service CheckAppInfoAdd { get; } = new Service("检查申请信息新增服务", "CheckAppInfoAdd", "AddActRequest");
        public static Service CheckAppInfoUpdate { get; } = new Service("检查申请信息更新服务", "CheckAppInfoUpdate", "");
        public static Service CheckAppInfoQuery { get; } = new Service("检查申请信息查询服务", "CheckAppInfoQuery", "ActRequestQuery");
        public static Service PathologyAppInfoAdd { get; } = new Service("病理申请信息新增服务", "PathologyAppInfoAdd", "AddActRequest");
        public static Service PathologyAppInfoUpdate { get; } = new Service("病理申请信息更新服务", "PathologyAppInfoUpdate", "");
        public static Service PathologyAppInfoQuery { get; } = new Service("病理申请信息查询服务", "PathologyAppInfoQuery", "ActRequestQuery");
        public static Service BloodTransAppInfoAdd { get; } = new Service("输血申请信息新增服务", "BloodTransAppInfoAdd", "AddActRequest");
        public static Service BloodTransAppInfoUpdate { get; } = new Service("输血申请信息更新服务", "BloodTransAppInfoUpdate", "");
        public static Service BloodTransAppInfoQuery { get; } = new Service("输血申请信息查询服务", "BloodTransAppInfoQuery", "ActRequestQuery");
        public static Service OperationAppInfoAdd { get; } = new Service("手术申请信息新增服务", "OperationAppInfoAdd", "AddActRequest");
        public static Service OperationAppInfoUpdate { get; } = new Service("手术申请信息更新服务", "OperationAppInfoUpdate", "");
        public static Service OperationAppInfoQuery { get; } = new Service("手术申请信息查询服务", "OperationAppInfoQuery", "ActRequestQuery");
        /*号源资源与排班信息*/
        public static Service SourceAndScheduleInfoAdd { get; } = new Service("号源排班信息新增服务", "SourceAndScheduleInfoAdd", "SourceSchedulingInsert");
        public static Service SourceAndScheduleInfoUpdate { get; } = new Service("号源排班信息更新服务", "SourceAndScheduleInfoUpdate", "SourceSchedulingUpdate");
        public static Service SourceAndScheduleInfoQuery { get; } = new Service("号源排班信息查询服务", "SourceAndScheduleInfoQuery", "SourceSchedulingSelect");
        /*预约状态与服务执行状态*/
        public static Service OutPatientAppointStatusInfoAdd { get; } = new Service("门诊预约状态信息新增服务", "OutPatientAppointStatusInfoAdd", "");
        public static Service OutPatientAppointStatusInfoUpdate { get; } = new Service("门诊预约状态信息更新服务", "OutPatientAppointStatusInfoUpdate", "");
        public static Service OutPatientAppointStatusInfoQuery { get; } = new Service("门诊预约状态信息查询服务", "OutPatientAppointStatusInfoQuery", "");
        public static Service CheckAppointStatusInfoAdd { get; } = new Service("检查预约状态信息新增服务", "CheckAppointStatusInfoAdd", "");
        public static Service CheckAppointStatusInfoUpdate { get; } = new Service("检查预约状态信息更新服务", "CheckAppointStatusInfoUpdate", "");
        public static Service CheckAppointStatusInfoQuery { get; } = new Service("检查预约状态信息查询服务", "CheckAppointStatusInfoQuery", "");
        public static Service OrderFillerStatusInfoUpdate { get; } = new Service("医嘱执行状态信息更新服务", "OrderFillerStatusInfoUpdate", "");
        public static Service OrderFillerStatusInfoQuery { get; } = new Service("医嘱执行状态信息查询服务", "OrderFillerStatusInfoQuery", "");
        public static Service CheckStatusInfoUpdate { get; } = new Service("检查状态信息更新服务", "CheckStatusInfoUpdate", "");
        public static Service CheckStatusInfoQuery { get; } = new Service("检查状态信息查询服务", "CheckStatusInfoQuery", "");
        public static Service ExamStatusInfoUpdate { get; } = new Service("检验状态信息更新服务", "ExamStatusInfoUpdate", "");
        public static Service ExamStatusInfoQuery { get; } = new Service("检验状态信息查询服务", "ExamStatusInfoQuery", "");
        public static Service OperationScheduleInfoAdd { get; } = new Service("手术排班信息新增服务", "OperationScheduleInfoAdd", "");
        public static Service OperationScheduleInfoUpdate { get; } = new Service("手术排班信息更新服务", "OperationScheduleInfoUpdate", "");
        public static Service OperationScheduleInfoQuery { get; } = new Service("手术排班信息查询服务", "OperationScheduleInfoQuery", "");
        public static Service OperationStatusInfoUpdate { get; } = new Service("手术状态信息更新服务", "OperationStatusInfoUpdate", "");
        public static Service OperationStatusInfoQuery { get; } = new Service("手术状态信息查询服务", "OperationStatusInfoQuery", "");

        /// <summary>
        /// 接口服务名称(与方法同名)
        /// </summary>
        public string ServiceName
        {
            // A plain getter and setter over the field, with no validation.
            get { return serviceName; }
            set { serviceName = value; }
        }

        /// <summary>
        /// 接口服务编码(与操作名称一致)
        /// </summary>
        public string ServiceCode
        {
            // Holds the current-version code that GetActionByVersion returns for "v2".
            get
            {
                return serviceCode;
            }

            set
            {
                serviceCode = value;
            }
        }
        /// <summary>
        /// Holds the older code used for "v1". Reading it on a catalogue entry can give "" but
        /// never null. On a Service made with the parameterless constructor, it gives null until it
        /// is set.
        /// </summary>
        public string ServiceOldCode
        {
            get { return serviceOldCode; }
            set { serviceOldCode = value; }
        }

        /// <summary>
        /// Stores the three values as given, without checks, so null or empty arguments are kept as
        /// they are.
        /// </summary>
        public Service(string serviceName, string serviceCode, string serviceOldCode)
        {
            this.serviceName = serviceName;
            this.serviceCode = serviceCode;
            this.serviceOldCode = serviceOldCode;
        }

        /// <summary>
        /// Leaves all three fields null until the setters are used.
        /// </summary>
        public Service()
        {

        }

        /**
         * 根据版本匹配对应服务编码
         * @param version
         * @return 结果
         */
        public static string GetActionByVersion(string version, Service servic)
        {
            // string.Equals(string) compares ordinally and is case-sensitive, so "V2" or " v2"
            // falls through to null. A null version throws NullReferenceException here, before any
            // comparison. For example, ("v2", PatientInfoQuery) returns "PatientInfoQuery".
            if (version.Equals(TransferConstants.V2))
            {
                // The Service argument is dereferenced only on this branch and the "v1" branch. A
                // null Service throws here, but not when the version matches neither constant.
                return servic.serviceCode;
            }
            else if (version.Equals(TransferConstants.V1))
            {
                // For example, ("v1", PatientInfoQuery) returns
                // "PatientRegistryFindCandidatesQuery". ("v1", TerminologyQuery) returns an empty
                // string.
                return servic.serviceOldCode;
            }
            // Null signals an unrecognized version. It is distinct from the empty string returned
            // for entries that have no old code.
            return null;
        }
    }

    /// <summary>
    /// 公用常量定义
    /// </summary>
    class TransferConstants
    {
        public static String STA_METHOD = "HIPMessageServer";

        /// <summary>
        /// Both template path prefixes end with a dot, so the next segment can be appended without
        /// adding another separator.
        /// </summary>
        public static String REQUEST_TEMPLATE_PATH = "transfer.template.request.";

        /// <summary>
        /// Despite its name, this holds a single dot character.
        /// </summary>
        public static String SLASH = ".";

        public static String RESPONSE_TEMPLATE_PATH = "transfer.template.response.";

        /// <summary>
        /// SUCCESS and FAIL each start and end with a dot, so they can sit between two segments.
        /// </summary>
        public static String SUCCESS = ".success.";

        /// <summary>
        /// Starts with a dot and ends with a complete ".xml" file name, unlike the other fragments.
        /// </summary>
        public static String COMMON_TEMPLATE = ".common.响应结果.xml";

        public static String FAIL = ".fail.";

        /// <summary>
        /// These three suffixes each start with an underscore and end with ".xml".
        /// </summary>
        public static String _REQUEST = "_request.xml";

        public static String _SUCCESS = "_success.xml";

        public static String _FAIL = "_fail.xml";

        /// <summary>
        /// GetActionByVersion compares against V1 and V2 exactly, so these values decide which code
        /// is returned.
        /// </summary>
        public static String V1 = "v1";

        public static String V2 = "v2";

        /// <summary>
        /// ONE, TWO and THREE are strings, not integers, so comparisons against them must use
        /// string equality.
        /// </summary>
        public static String ONE = "1";

        public static String TWO = "2";

        public static String THREE = "3";

    }
}
