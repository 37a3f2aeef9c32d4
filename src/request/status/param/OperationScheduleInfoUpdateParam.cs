/*
 * Carries the fields for an operation-schedule update as a mutable bag of properties. It holds the
 * connection and header values shared with the query param, plus the surgery booking, patient
 * identifiers, equipment, the operating doctor, a list of assistants, the application number and
 * an open-ended ExpandMap. Each property returns and stores its private field directly with no
 * checks, so unset members are null and no field is required. The two collection properties keep
 * whatever reference is assigned, so later changes made through that reference show up here.
 */
using System;
using System.Collections.Generic;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.status.param
{
    public class OperationScheduleInfoUpdateParam
    {
        private string url;

        public string Url
        {
            get
            {
                return url;
            }

            set
            {
                url = value;
            }
        }
        /// <summary>
        /// Version is stored verbatim with no trimming or normalising, so " 1.0" and "1.0" are
        /// different values.
        /// </summary>
        private string version;

        public string Version
        {
            get
            {
                return version;
            }

            set
            {
                version = value;
            }
        }
        private string protocol;

        public string Protocol
        {
            get
            {
                return protocol;
            }

            set
            {
                protocol = value;
            }
        }
        /// <summary>
        /// UserName and PassWord are plain strings stored as given; the class does not require
        /// either or check that both are present.
        /// </summary>
        private string userName;

        public string UserName
        {
            get
            {
                return userName;
            }

            set
            {
                userName = value;
            }
        }
        private string passWord;

        public string PassWord
        {
            get
            {
                return passWord;
            }

            set
            {
                passWord = value;
            }
        }
        /// <summary>
        /// RequestId is not generated here; callers must set it, otherwise it stays null.
        /// </summary>
        private string requestId;

        public string RequestId
        {
            get
            {
                return requestId;
            }

            set
            {
                requestId = value;
            }
        }
        private string requestTime;

        public string RequestTime
        {
            get
            {
                return requestTime;
            }

            set
            {
                requestTime = value;
            }
        }
        private string receiverCode;

        public string ReceiverCode
        {
            get
            {
                return receiverCode;
            }

            set
            {
                receiverCode = value;
            }
        }
        private string senderCode;

        public string SenderCode
        {
            get
            {
                return senderCode;
            }

            set
            {
                senderCode = value;
            }
        }
        private string surgeryRoster;

        public string SurgeryRoster
        {
            get
            {
                return surgeryRoster;
            }

            set
            {
                surgeryRoster = value;
            }
        }
        /// <summary>
        /// The reserved time is a string, so its format is whatever the caller supplies, and it is
        /// not compared with any other time field.
        /// </summary>
        private string surgeryReservationTime;

        public string SurgeryReservationTime
        {
            get
            {
                return surgeryReservationTime;
            }

            set
            {
                surgeryReservationTime = value;
            }
        }
        /// <summary>
        /// The length is held apart from SurgeryTimeLengthUnit and neither is parsed, so a value
        /// such as "90" carries no unit of its own.
        /// </summary>
        private string surgeryTimeLength;

        public string SurgeryTimeLength
        {
            get
            {
                return surgeryTimeLength;
            }

            set
            {
                surgeryTimeLength = value;
            }
        }
        /// <summary>
        /// The unit is free text and is not validated against any list of units.
        /// </summary>
        private string surgeryTimeLengthUnit;

        public string SurgeryTimeLengthUnit
        {
            get
            {
                return surgeryTimeLengthUnit;
            }

            set
            {
                surgeryTimeLengthUnit = value;
            }
        }
        /// <summary>
        /// FieldId is carried as an opaque string; this class gives it no meaning or format.
        /// </summary>
        private string fieldId;

        public string FieldId
        {
            get
            {
                return fieldId;
            }

            set
            {
                fieldId = value;
            }
        }
        /// <summary>
        /// OutPatId, OutPatCode, PatInHosCode and PatInHosId are independent; none is required and
        /// nothing links them.
        /// </summary>
        private string outPatId;

        public string OutPatId
        {
            get
            {
                return outPatId;
            }

            set
            {
                outPatId = value;
            }
        }
        private string outPatCode;

        public string OutPatCode
        {
            get
            {
                return outPatCode;
            }

            set
            {
                outPatCode = value;
            }
        }
        private string patInHosCode;

        public string PatInHosCode
        {
            get
            {
                return patInHosCode;
            }

            set
            {
                patInHosCode = value;
            }
        }
        /// <summary>
        /// VisitsCount is a string rather than a number, so "3" and "03" stay distinct and
        /// non-numeric text is accepted.
        /// </summary>
        private string visitsCount;

        public string VisitsCount
        {
            get
            {
                return visitsCount;
            }

            set
            {
                visitsCount = value;
            }
        }
        private string patInHosId;

        public string PatInHosId
        {
            get
            {
                return patInHosId;
            }

            set
            {
                patInHosId = value;
            }
        }
        private string patientName;

        public string PatientName
        {
            get
            {
                return patientName;
            }

            set
            {
                patientName = value;
            }
        }
        /// <summary>
        /// Code and name pairs such as EquipmentCode and EquipmentName are set separately, and
        /// nothing keeps them consistent.
        /// </summary>
        private string equipmentCode;

        public string EquipmentCode
        {
            get
            {
                return equipmentCode;
            }

            set
            {
                equipmentCode = value;
            }
        }
        private string equipmentName;

        public string EquipmentName
        {
            get
            {
                return equipmentName;
            }

            set
            {
                equipmentName = value;
            }
        }
        private string operationDoctorCode;

        public string OperationDoctorCode
        {
            get
            {
                return operationDoctorCode;
            }

            set
            {
                operationDoctorCode = value;
            }
        }
        private string operationDoctorName;

        public string OperationDoctorName
        {
            get
            {
                return operationDoctorName;
            }

            set
            {
                operationDoctorName = value;
            }
        }
        /// <summary>
        /// Null until assigned. An empty list and a null list are different states, and the setter
        /// keeps the caller's list reference rather than a copy.
        /// </summary>
        private List<AssistantInfoParam> assistantInfoParamList;

        public List<AssistantInfoParam> AssistantInfoParamList
        {
            get
            {
                return assistantInfoParamList;
            }

            set
            {
                assistantInfoParamList = value;
            }
        }
        private string executDeptCode;

        public string ExecutDeptCode
        {
            get
            {
                return executDeptCode;
            }

            set
            {
                executDeptCode = value;
            }
        }
        private string executDeptName;

        public string ExecutDeptName
        {
            get
            {
                return executDeptName;
            }

            set
            {
                executDeptName = value;
            }
        }
        /// <summary>
        /// The room is a single free-text value, independent of ExecutDeptCode and ExecutDeptName.
        /// </summary>
        private string operationRoom;

        public string OperationRoom
        {
            get
            {
                return operationRoom;
            }

            set
            {
                operationRoom = value;
            }
        }
        private string applyNo;

        public string ApplyNo
        {
            get
            {
                return applyNo;
            }

            set
            {
                applyNo = value;
            }
        }
        /// <summary>
        /// Holds extra values keyed by string, with Object values. It is null until set, and any
        /// change to the assigned dictionary is visible through this property.
        /// </summary>
        private Dictionary<string, Object> expandMap;

        public Dictionary<string, Object> ExpandMap
        {
            get
            {
                return expandMap;
            }

            set
            {
                expandMap = value;
            }
        }
    }
}
