/*
 * Carries the data for a successful outpatient appointment status query response. It starts with
 * the eight strings common to these response parameters, then reservation, patient, status,
 * medical and resource fields, and a dictionary for extra values. All members are plain get/set
 * properties over private fields, null until assigned.
 * OutPatientAppointStatusInfoQuerySuccessService takes Version from an instance for its template
 * path and hands the whole object to XmlUtil.transferXML.
 */
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.response.appointment.param
{
    /// <summary>
    /// 门诊预约状态信息查询成功
    /// </summary>
    public class OutPatientAppointStatusInfoQuerySuccessParam
    {
        private string version;
        private string responseId;
        private string responseTime;
        private string receiverCode;
        private string senderCode;
        private string responseStatus;
        private string requestId;
        private string resultsName;
        /// <summary>
        /// The reservation id and time come before the patient identity fields. The time is text
        /// with no enforced format.
        /// </summary>
        private string reservationId;
        private string reservationTime;
        private string outPatId;
        private string identityCardNo;
        private string patientName;
        /// <summary>
        /// The creation time, reservation time and medical reservation time are three distinct
        /// strings. No ordering between them is checked.
        /// </summary>
        private string reservationCreateTime;
        /// <summary>
        /// Id sits apart from ReservationId and ResourceId, and the class does not relate them.
        /// </summary>
        private string id;
        /// <summary>
        /// The status code and status name are set independently, so one can change without the
        /// other.
        /// </summary>
        private string reservationStatusCode;
        private string reservationStatusName;
        private string medicalReservationTime;
        private string medicalCode;
        private string resourceId;
        /// <summary>
        /// The resource window start and end are strings. Nothing ensures the start precedes the
        /// end or that both are present.
        /// </summary>
        private string resourceTimeStart;
        private string resourceTimeEnd;
        /// <summary>
        /// ExpandDictionary is never created here and stays null until assigned. The setter keeps
        /// the caller's dictionary reference rather than a copy.
        /// </summary>
        private Dictionary<string, object> expandDictionary;

        public string Version { get => version; set => version = value; }
        public string ResponseId { get => responseId; set => responseId = value; }
        public string ResponseTime { get => responseTime; set => responseTime = value; }
        public string ReceiverCode { get => receiverCode; set => receiverCode = value; }
        public string SenderCode { get => senderCode; set => senderCode = value; }
        public string ResponseStatus { get => responseStatus; set => responseStatus = value; }
        public string RequestId { get => requestId; set => requestId = value; }
        public string ResultsName { get => resultsName; set => resultsName = value; }
        public string ReservationId { get => reservationId; set => reservationId = value; }
        public string ReservationTime { get => reservationTime; set => reservationTime = value; }
        public string OutPatId { get => outPatId; set => outPatId = value; }
        public string IdentityCardNo { get => identityCardNo; set => identityCardNo = value; }
        public string PatientName { get => patientName; set => patientName = value; }
        public string ReservationCreateTime { get => reservationCreateTime; set => reservationCreateTime = value; }
        public string Id { get => id; set => id = value; }
        public string ReservationStatusCode { get => reservationStatusCode; set => reservationStatusCode = value; }
        public string ReservationStatusName { get => reservationStatusName; set => reservationStatusName = value; }
        public string MedicalReservationTime { get => medicalReservationTime; set => medicalReservationTime = value; }
        public string MedicalCode { get => medicalCode; set => medicalCode = value; }
        public string ResourceId { get => resourceId; set => resourceId = value; }
        public string ResourceTimeStart { get => resourceTimeStart; set => resourceTimeStart = value; }
        public string ResourceTimeEnd { get => resourceTimeEnd; set => resourceTimeEnd = value; }
        public Dictionary<string, object> ExpandDictionary { get => expandDictionary; set => expandDictionary = value; }
    }
}
