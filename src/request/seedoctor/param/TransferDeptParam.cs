/*
 * Describes one inpatient department transfer as plain strings. It holds the stay identifiers,
 * visit count and type, admission time, patient identifiers and responsible doctor. It then holds
 * a mirrored set of time, department, ward, room and bed fields for the side transferred into and
 * the side transferred out of, plus a dictionary of extra values. TransferInfoAddParam and
 * TransferInfoUpdateParam each carry a list of these, so one request can report several transfers.
 * The class has no checks, conversions or defaults, and every member stays null until set.
 */
using System.Collections.Generic;
using transfer.com.solviria.transfer.common;

namespace transfer.com.solviria.transfer.request.seedoctor.param
{
    public class TransferDeptParam
    {
        /// <summary>
        /// PatInHosCode, VisitsCount and PatInHosId identify the stay; VisitsCount is text, so it
        /// is not parsed or checked to be a positive count.
        /// </summary>
        private string patInHosCode;
        private string visitsCount;
        private string patInHosId;
        private string visitsTypeCode;
        private string visitsTypeName;
        /// <summary>
        /// InPatTime, TransferInTime and TransferOutTime are all strings, so the class neither
        /// parses them nor compares them with each other.
        /// </summary>
        private string inPatTime;
        private string identityCardNo;
        private string patientName;
        private string outPatId;
        private string responsibleDoctorCode;
        private string responsibleDoctorName;
        /// <summary>
        /// The transfer-in group runs time, department, ward, room and bed, each place as an Id and
        /// Name pair. The transfer-out group from transferOutTime repeats the same layout, so a
        /// field added to one group has no counterpart in the other unless it is added there too.
        /// </summary>
        private string transferInTime;
        private string transferInDeptId;
        private string transferInDeptName;
        private string transferInWardId;
        private string transferInWardName;
        private string transferInRoomId;
        private string transferInRoomName;
        private string transferInBedId;
        private string transferInBedName;
        /// <summary>
        /// Nothing links the in and out groups: the same department may appear on both sides, and
        /// either side may be left entirely null.
        /// </summary>
        private string transferOutTime;
        private string transferOutDeptId;
        private string transferOutDeptName;
        private string transferOutWardId;
        private string transferOutWardName;
        private string transferOutRoomId;
        private string transferOutRoomName;
        private string transferOutBedId;
        private string transferOutBedName;
        /// <summary>
        /// Extra values start null, and the setter stores the caller's dictionary by reference, so
        /// edits the caller makes later are visible through this object.
        /// </summary>
        private Dictionary<string, object> expandDictionary;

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

        public string InPatTime
        {
            get => inPatTime;
            set => inPatTime = value;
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

        public string OutPatId
        {
            get => outPatId;
            set => outPatId = value;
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

        public string TransferInTime
        {
            get => transferInTime;
            set => transferInTime = value;
        }

        /// <summary>
        /// Each Id and Name is an independent property, so setting TransferInDeptId does not fill
        /// TransferInDeptName.
        /// </summary>
        public string TransferInDeptId
        {
            get => transferInDeptId;
            set => transferInDeptId = value;
        }

        public string TransferInDeptName
        {
            get => transferInDeptName;
            set => transferInDeptName = value;
        }

        public string TransferInWardId
        {
            get => transferInWardId;
            set => transferInWardId = value;
        }

        public string TransferInWardName
        {
            get => transferInWardName;
            set => transferInWardName = value;
        }

        public string TransferInRoomId
        {
            get => transferInRoomId;
            set => transferInRoomId = value;
        }

        public string TransferInRoomName
        {
            get => transferInRoomName;
            set => transferInRoomName = value;
        }

        public string TransferInBedId
        {
            get => transferInBedId;
            set => transferInBedId = value;
        }

        public string TransferInBedName
        {
            get => transferInBedName;
            set => transferInBedName = value;
        }

        public string TransferOutTime
        {
            get => transferOutTime;
            set => transferOutTime = value;
        }

        public string TransferOutDeptId
        {
            get => transferOutDeptId;
            set => transferOutDeptId = value;
        }

        public string TransferOutDeptName
        {
            get => transferOutDeptName;
            set => transferOutDeptName = value;
        }

        public string TransferOutWardId
        {
            get => transferOutWardId;
            set => transferOutWardId = value;
        }

        public string TransferOutWardName
        {
            get => transferOutWardName;
            set => transferOutWardName = value;
        }

        public string TransferOutRoomId
        {
            get => transferOutRoomId;
            set => transferOutRoomId = value;
        }

        public string TransferOutRoomName
        {
            get => transferOutRoomName;
            set => transferOutRoomName = value;
        }

        public string TransferOutBedId
        {
            get => transferOutBedId;
            set => transferOutBedId = value;
        }

        public string TransferOutBedName
        {
            get => transferOutBedName;
            set => transferOutBedName = value;
        }

        public Dictionary<string, object> ExpandDictionary
        {
            get => expandDictionary;
            set => expandDictionary = value;
        }
    }

 
}
