/*
 * Holds the criteria for an outpatient query as plain strings, along with the connection and
 * header values shared by the other request parameter classes and a dictionary for extra values.
 * Unlike the add and update parameters, it carries single search values rather than a list of
 * RegisteredParam entries, so one object describes one query. Nothing here validates or combines
 * the criteria.
 */
using System.Collections.Generic;
using transfer.com.solviria.transfer.common;

namespace transfer.com.solviria.transfer.request.seedoctor.param
{
    public class OutPatientInfoQueryParam
    {
        /// <summary>
        /// The connection and header fields from url to senderCode have the same names and the same
        /// plain get/set behaviour as in the patient info parameter classes.
        /// </summary>
        private string url;
        private string version;
        private string protocol;
        private string userName;
        private string passWord;
        private string requestId;
        private string requestTime;
        private string receiverCode;
        private string senderCode;
        private string outPatId;
        private string outPatCode;
        /// <summary>
        /// VisitsCount is text, not a number: a value like "3" is never parsed or range-checked
        /// here, and arithmetic on it needs a conversion first.
        /// </summary>
        private string visitsCount;
        private string registerId;
        /// <summary>
        /// VisitDateStart and VisitDateEnd bound a date range, but as strings they are not
        /// compared, so an end before the start is stored without complaint.
        /// </summary>
        private string visitDateStart;
        private string visitDateEnd;
        private string identityCardNo;
        private string departmentId;
        /// <summary>
        /// HospitalCode and HospitalName, like VisitsTypeCode and VisitsTypeName, form code and
        /// name pairs that the class does not keep in step.
        /// </summary>
        private string hospitalCode;
        private string hospitalName;
        private string visitsTypeCode;
        private string visitsTypeName;
        /// <summary>
        /// Extra values start null, and the setter stores the caller's dictionary reference, so
        /// later edits to that dictionary show through this object.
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

        public string VisitDateStart
        {
            get => visitDateStart;
            set => visitDateStart = value;
        }

        public string VisitDateEnd
        {
            get => visitDateEnd;
            set => visitDateEnd = value;
        }

        public string IdentityCardNo
        {
            get => identityCardNo;
            set => identityCardNo = value;
        }

        public string DepartmentId
        {
            get => departmentId;
            set => departmentId = value;
        }

        public string HospitalCode
        {
            get => hospitalCode;
            set => hospitalCode = value;
        }

        public string HospitalName
        {
            get => hospitalName;
            set => hospitalName = value;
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

        public Dictionary<string, object> ExpandDictionary
        {
            get => expandDictionary;
            set => expandDictionary = value;
        }

    }
}
