/*
 * Describes one order execution-status update as settable string properties. It covers connection
 * and header values, who acted and when, the order and its application number, item type, specimen
 * collection details, cancellation and execution status text, visit and patient identifiers, and
 * an ExpandMap. Every getter returns its field and every setter overwrites it with no check, so
 * unset members are null and empty strings are kept as given. The class itself never enforces
 * which members belong together.
 */
using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.status.param
{
    public class OrderFillerStatusInfoUpdateParam
    {
        /// <summary>
        /// Endpoint as a raw string; no parsing on assignment.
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
        /// <summary>
        /// Version is stored exactly as given, with no normalisation.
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
        /// <summary>
        /// Protocol is free text; the class does not restrict it to any set of values.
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
        /// PassWord is held as an ordinary string like every other field here.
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
        /// RequestId is not generated here; callers set it or it stays null.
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
        /// RequestTime is text, and no time format is enforced.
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
        /// <summary>
        /// Receiver and sender codes are independent strings; equal, empty or null values all pass.
        /// </summary>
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
        /// <summary>
        /// OperationDate is a string, so its format is the caller's choice and it is never parsed.
        /// </summary>
        private string operationDate;

        public string OperationDate
        {
            get
            {
                return operationDate;
            }

            set
            {
                operationDate = value;
            }
        }
        /// <summary>
        /// The operator's number and name are separate strings, and nothing checks that they match.
        /// </summary>
        private string operatorNumber;

        public string OperatorNumber
        {
            get
            {
                return operatorNumber;
            }

            set
            {
                operatorNumber = value;
            }
        }
        private string operatorName;

        public string OperatorName
        {
            get
            {
                return operatorName;
            }

            set
            {
                operatorName = value;
            }
        }
        /// <summary>
        /// Department code and name are stored apart and may disagree without complaint.
        /// </summary>
        private string frequencyDeptCode;

        public string FrequencyDeptCode
        {
            get
            {
                return frequencyDeptCode;
            }

            set
            {
                frequencyDeptCode = value;
            }
        }
        private string frequencyDeptName;

        public string FrequencyDeptName
        {
            get
            {
                return frequencyDeptName;
            }

            set
            {
                frequencyDeptName = value;
            }
        }
        /// <summary>
        /// OrderId and ApplyNo are independent; either may be set without the other.
        /// </summary>
        private string orderId;

        public string OrderId
        {
            get
            {
                return orderId;
            }

            set
            {
                orderId = value;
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
        /// Item type code and name are a pair kept in two unchecked fields.
        /// </summary>
        private string orderItemTypeCode;

        public string OrderItemTypeCode
        {
            get
            {
                return orderItemTypeCode;
            }

            set
            {
                orderItemTypeCode = value;
            }
        }
        private string orderItemTypeName;

        public string OrderItemTypeName
        {
            get
            {
                return orderItemTypeName;
            }

            set
            {
                orderItemTypeName = value;
            }
        }
        /// <summary>
        /// The barcode is plain text; no check digit or length rule is applied.
        /// </summary>
        private string specimenBarCode;

        public string SpecimenBarCode
        {
            get
            {
                return specimenBarCode;
            }

            set
            {
                specimenBarCode = value;
            }
        }
        /// <summary>
        /// CollectionDate, CollectLaborNumber and CollectorName are separate strings, and nothing
        /// requires them to be set together with the barcode.
        /// </summary>
        private string collectionDate;

        public string CollectionDate
        {
            get
            {
                return collectionDate;
            }

            set
            {
                collectionDate = value;
            }
        }
        private string collectLaborNumber;

        public string CollectLaborNumber
        {
            get
            {
                return collectLaborNumber;
            }

            set
            {
                collectLaborNumber = value;
            }
        }
        private string collectorName;

        public string CollectorName
        {
            get
            {
                return collectorName;
            }

            set
            {
                collectorName = value;
            }
        }
        /// <summary>
        /// The cancellation text is stored independently of the execution status fields; the class
        /// does not tie one to the other.
        /// </summary>
        private string orderCancelDes;

        public string OrderCancelDes
        {
            get
            {
                return orderCancelDes;
            }

            set
            {
                orderCancelDes = value;
            }
        }
        /// <summary>
        /// Status code and description are two fields. No list of allowed codes is checked, and the
        /// description is not derived from the code.
        /// </summary>
        private string orderExecStatusCode;

        public string OrderExecStatusCode
        {
            get
            {
                return orderExecStatusCode;
            }

            set
            {
                orderExecStatusCode = value;
            }
        }
        private string orderExecStatusDes;

        public string OrderExecStatusDes
        {
            get
            {
                return orderExecStatusDes;
            }

            set
            {
                orderExecStatusDes = value;
            }
        }
        /// <summary>
        /// InPatsCount is a string, so "1" and "01" are distinct and non-numeric text is accepted.
        /// </summary>
        private string inPatsCount;

        public string InPatsCount
        {
            get
            {
                return inPatsCount;
            }

            set
            {
                inPatsCount = value;
            }
        }
        /// <summary>
        /// FieldId is opaque here and stored without a format rule.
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
        /// OutPatId, PatInHosId and RegisterId are independent; any subset may be set.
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
        private string registerId;

        public string RegisterId
        {
            get
            {
                return registerId;
            }

            set
            {
                registerId = value;
            }
        }
        /// <summary>
        /// Holds extra key/value pairs with Object values. It is null until assigned and shared
        /// with the caller by reference, so later changes to that dictionary show up here.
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
