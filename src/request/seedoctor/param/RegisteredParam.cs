/*
 * Describes one outpatient visit as plain strings: the visit identifiers and count, visit type,
 * date and reason, cover type, the patient's identifiers and name, the responsible doctor, the
 * department and the organization, plus a dictionary of extra values. OutPatientInfoAddParam and
 * OutPatientInfoUpdateParam each carry a list of these, so one request can hold several visits. It
 * has no connection or header fields of its own; those live on the containing parameter object.
 */
using System.Collections.Generic;
using transfer.com.solviria.transfer.common;

namespace transfer.com.solviria.transfer.request.seedoctor.param
{
    public class RegisteredParam
    {
        private string outPatCode;
        /// <summary>
        /// VisitsCount is a string, so a count is stored exactly as given and is never checked to
        /// be positive.
        /// </summary>
        private string visitsCount;
        private string registerId;
        private string visitsTypeCode;
        private string visitsTypeName;
        /// <summary>
        /// VisitDate is free text, with no parsing or format check in this class.
        /// </summary>
        private string visitDate;
        private string visitReason;
        private string coverTypeCode;
        private string coverTypeName;
        private string outPatId;
        private string identityCardNo;
        private string patientName;
        /// <summary>
        /// The doctor, department and cover type each come as a code and a name that the class does
        /// not keep in step.
        /// </summary>
        private string responsibleDoctorCode;
        private string responsibleDoctorName;
        private string departmentCode;
        private string departmentName;
        private string organizationCode;
        /// <summary>
        /// Extra values for each visit start null, and the setter keeps the caller's dictionary
        /// instance rather than copying it.
        /// </summary>
        private Dictionary<string, object> expandDictionary;

        public string OutPatCode
        {
            get => outPatCode;
            set => outPatCode = value;
        }

        public string VisitsCount
        {
            get => visitsCount;
            set => visitsCount = value;
        }

        public string RegisterId
        {
            get => registerId;
            set => registerId = value;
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

        public string VisitDate
        {
            get => visitDate;
            set => visitDate = value;
        }

        public string VisitReason
        {
            get => visitReason;
            set => visitReason = value;
        }

        public string CoverTypeCode
        {
            get => coverTypeCode;
            set => coverTypeCode = value;
        }

        public string CoverTypeName
        {
            get => coverTypeName;
            set => coverTypeName = value;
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

        public string PatientName
        {
            get => patientName;
            set => patientName = value;
        }

        public string ResponsibleDoctorCode
        {
            get => responsibleDoctorCode;
            set => responsibleDoctorCode = value;
        }

        public string ResponsibleDoctorName
        {
            get => responsibleDoctorName;
            set => responsibleDoctorName = value;
        }

        public string DepartmentCode
        {
            get => departmentCode;
            set => departmentCode = value;
        }

        public string DepartmentName
        {
            get => departmentName;
            set => departmentName = value;
        }

        public string OrganizationCode
        {
            get => organizationCode;
            set => organizationCode = value;
        }

        public Dictionary<string, object> ExpandDictionary
        {
            get => expandDictionary;
            set => expandDictionary = value;
        }

    }




}
