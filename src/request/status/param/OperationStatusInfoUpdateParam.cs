/*
 * Holds one operation-status update as settable properties. These cover connection and header
 * values, a list of OperationCheckStatusParam entries, visit and patient identifiers, department,
 * ward, room and bed placement, and an ExpandMap. Getters and setters copy nothing and check
 * nothing, so each member is null until set and keeps whatever value the caller gives, empty or
 * not. The status entries travel as a list, so one instance can carry several of them alongside a
 * single set of patient and placement fields.
 */
using System;
using System.Collections.Generic;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.status.param
{
    public class OperationStatusInfoUpdateParam
    {
        /// <summary>
        /// The endpoint is held as a raw string; no URI parsing happens on assignment.
        /// </summary>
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
        /// <summary>
        /// Protocol is a free string; no set of allowed values is checked here.
        /// </summary>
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
        /// <summary>
        /// PassWord is an ordinary string field like the rest; this class applies no masking or
        /// encoding.
        /// </summary>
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
        /// RequestId is not generated by the class; an unset one stays null.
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
        /// <summary>
        /// RequestTime is a string, so the caller chooses and keeps the format; nothing is parsed.
        /// </summary>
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
        /// <summary>
        /// Sender and receiver codes are independent; equal, empty or null values are all accepted.
        /// </summary>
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
        /// <summary>
        /// Null until assigned. The setter stores the caller's list itself, so adding to that list
        /// afterwards changes what this object holds, and an empty list stays distinct from null.
        /// </summary>
        private List<OperationCheckStatusParam> operationStatusParamList;

        public List<OperationCheckStatusParam> OperationStatusParamList
        {
            get
            {
                return operationStatusParamList;
            }

            set
            {
                operationStatusParamList = value;
            }
        }
        /// <summary>
        /// VisitsCount is text, not a number, so "2" and "02" are different values and no range is
        /// enforced.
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
        /// <summary>
        /// Type code and name are separate strings, and nothing keeps them matched.
        /// </summary>
        private string visitsTypeCode;

        public string VisitsTypeCode
        {
            get
            {
                return visitsTypeCode;
            }

            set
            {
                visitsTypeCode = value;
            }
        }
        private string visitsTypeName;

        public string VisitsTypeName
        {
            get
            {
                return visitsTypeName;
            }

            set
            {
                visitsTypeName = value;
            }
        }
        /// <summary>
        /// FieldId is opaque to this class and is stored without any format rule.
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
        /// OutPatId, OutPatCode, PatInHosCode and PatInHosId are unrelated fields here; any subset
        /// may be set.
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
        /// PatientName is free text stored alongside the identifiers; it is not used to look
        /// anything up here.
        /// </summary>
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
        /// Department code and name are separate, unchecked strings.
        /// </summary>
        private string departmentCode;

        public string DepartmentCode
        {
            get
            {
                return departmentCode;
            }

            set
            {
                departmentCode = value;
            }
        }
        private string departmentName;

        public string DepartmentName
        {
            get
            {
                return departmentName;
            }

            set
            {
                departmentName = value;
            }
        }
        /// <summary>
        /// Ward, room and bed each have an id and a name. None depends on another, so a bed may be
        /// set without a ward.
        /// </summary>
        private string wardId;

        public string WardId
        {
            get
            {
                return wardId;
            }

            set
            {
                wardId = value;
            }
        }
        private string wardName;

        public string WardName
        {
            get
            {
                return wardName;
            }

            set
            {
                wardName = value;
            }
        }
        private string roomId;

        public string RoomId
        {
            get
            {
                return roomId;
            }

            set
            {
                roomId = value;
            }
        }
        private string roomName;

        public string RoomName
        {
            get
            {
                return roomName;
            }

            set
            {
                roomName = value;
            }
        }
        private string bedId;

        public string BedId
        {
            get
            {
                return bedId;
            }

            set
            {
                bedId = value;
            }
        }
        private string bedName;

        public string BedName
        {
            get
            {
                return bedName;
            }

            set
            {
                bedName = value;
            }
        }
        /// <summary>
        /// Holds extra entries keyed by string, with Object values. It is null until set and held
        /// by reference.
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
