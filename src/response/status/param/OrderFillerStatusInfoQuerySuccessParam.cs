/*
 * Carries a successful order-execution status query reply as one flat record: the reply header,
 * then a single order's execution, specimen collection and cancellation details, and the patient
 * visit identifiers it belongs to. Unlike the operation-status reply there is no list, so one
 * object describes one order. Every member except expandMap is a string and starts as null.
 */
using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.response.status.param
{
    public class OrderFillerStatusInfoQuerySuccessParam
    {
        /// <summary>
        /// The header fields match OrderFillerStatusInfoQueryFailParam name for name, so success
        /// and failure replies can be filled from the same source values.
        /// </summary>
        private string version;

        private string responseId;

        private string responseTime;

        private string receiverCode;

        private string senderCode;

        private string responseStatus;

        private string requestId;

        private string resultsName;

        //执行日期
        private string operationDate;

        //执行科室ID
        private string operatorNumber;

        //执行科室名称
        private string operatorName;

        //开嘱科室ID
        private string frequencyDeptCode;

        //开嘱科室
        private string frequencyDeptName;

        //订单ID
        private string orderId;

        //申请单号
        private string applyNo;

        //医嘱项类型代码
        private string orderItemTypeCode;

        //医嘱项类型
        private string orderItemTypeName;

        //标本条码
        private string specimenBarCode;

        //采集日期
        private string collectionDate;

        //采集人工号
        private string collectLaborNumber;

        //采集人
        private string collectorName;

        //取消描述
        private string orderCancelDes;

        //医嘱执行状态枚举
        private string orderExecStatusCode;

        //医嘱执行状态描述
        private string orderExecStatusDes;

        //患者就诊次数
        private string inPatsCount;

        //病历号
        private string fieldId;

        //门诊ID，就诊唯一流水号
        private string outPatId;

        //本次住院ID
        private string patInHosId;

        /// <summary>
        /// registerId has no comment of its own; it sits beside the visit identifiers fieldId,
        /// outPatId and patInHosId.
        /// </summary>
        private string registerId;

        /// <summary>
        /// Holds extra key-to-object values that have no dedicated field; it is never created here,
        /// so readers must allow for null.
        /// </summary>
        private Dictionary<string, Object> expandMap;

        /// <summary>
        /// Every property is a bare pass-through to its field.
        /// </summary>
        public string Version { get => version; set => version = value; }
        public string ResponseId { get => responseId; set => responseId = value; }
        public string ResponseTime { get => responseTime; set => responseTime = value; }
        public string ReceiverCode { get => receiverCode; set => receiverCode = value; }
        public string SenderCode { get => senderCode; set => senderCode = value; }
        public string ResponseStatus { get => responseStatus; set => responseStatus = value; }
        public string RequestId { get => requestId; set => requestId = value; }
        public string ResultsName { get => resultsName; set => resultsName = value; }
        /// <summary>
        /// Dates such as OperationDate and CollectionDate are kept as text, so no format or time
        /// zone is checked or converted here.
        /// </summary>
        public string OperationDate { get => operationDate; set => operationDate = value; }
        public string OperatorNumber { get => operatorNumber; set => operatorNumber = value; }
        public string OperatorName { get => operatorName; set => operatorName = value; }
        public string FrequencyDeptCode { get => frequencyDeptCode; set => frequencyDeptCode = value; }
        public string FrequencyDeptName { get => frequencyDeptName; set => frequencyDeptName = value; }
        public string OrderId { get => orderId; set => orderId = value; }
        /// <summary>
        /// ApplyNo and OrderId are separate identifiers; neither is checked here for presence or
        /// uniqueness.
        /// </summary>
        public string ApplyNo { get => applyNo; set => applyNo = value; }
        public string OrderItemTypeCode { get => orderItemTypeCode; set => orderItemTypeCode = value; }
        public string OrderItemTypeName { get => orderItemTypeName; set => orderItemTypeName = value; }
        public string SpecimenBarCode { get => specimenBarCode; set => specimenBarCode = value; }
        public string CollectionDate { get => collectionDate; set => collectionDate = value; }
        public string CollectLaborNumber { get => collectLaborNumber; set => collectLaborNumber = value; }
        public string CollectorName { get => collectorName; set => collectorName = value; }
        public string OrderCancelDes { get => orderCancelDes; set => orderCancelDes = value; }
        /// <summary>
        /// Execution status travels as a code and description pair; nothing here checks that the
        /// two agree.
        /// </summary>
        public string OrderExecStatusCode { get => orderExecStatusCode; set => orderExecStatusCode = value; }
        public string OrderExecStatusDes { get => orderExecStatusDes; set => orderExecStatusDes = value; }
        /// <summary>
        /// InPatsCount is a string, so a count like "2" is stored as "2" with no parse or range
        /// check.
        /// </summary>
        public string InPatsCount { get => inPatsCount; set => inPatsCount = value; }
        public string FieldId { get => fieldId; set => fieldId = value; }
        public string OutPatId { get => outPatId; set => outPatId = value; }
        public string PatInHosId { get => patInHosId; set => patInHosId = value; }
        public string RegisterId { get => registerId; set => registerId = value; }
        public Dictionary<string, object> ExpandMap { get => expandMap; set => expandMap = value; }
    }
}
