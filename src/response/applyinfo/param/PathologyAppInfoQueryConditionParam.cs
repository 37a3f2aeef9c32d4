/*
 * Holds five optional filter strings for a pathology-application query: order id, ordering
 * clinician id, start and end of the ordering time window, and outpatient number. Plain properties
 * with no checks, all null until set. PathologyAppInfoQuerySuccessParam keeps one of these in its
 * PathologyAppInfoQueryConditionParam property.
 */
using System.Xml.Serialization;

namespace transfer.com.solviria.transfer.response.applyinfo.param
{
    /// <summary>
    /// 针对病理申请信息的查询条件
    /// </summary>
    public class PathologyAppInfoQueryConditionParam
    {
        /// <summary>
        /// 医嘱ID
        /// </summary>
        private string orderId;
        /// <summary>
        /// 医嘱开立医师个人唯一标识
        /// </summary>
        private string orderCreatorId;
        /// <summary>
        /// 医嘱开立开始时间
        /// </summary>
        private string orderStartTime;
        /// <summary>
        /// 医嘱开立截止时间
        /// </summary>
        private string orderEndTime;
        /// <summary>
        /// 门诊号
        /// </summary>
        private string outPatId;

        public string OrderId { get => orderId; set => orderId = value; }
        public string OrderCreatorId { get => orderCreatorId; set => orderCreatorId = value; }
        /// <summary>
        /// OrderStartTime and OrderEndTime are independent strings; nothing checks that the start
        /// is not after the end.
        /// </summary>
        public string OrderStartTime { get => orderStartTime; set => orderStartTime = value; }
        public string OrderEndTime { get => orderEndTime; set => orderEndTime = value; }
        /// <summary>
        /// Text only, so a number with leading zeros keeps them.
        /// </summary>
        public string OutPatId { get => outPatId; set => outPatId = value; }
    }
}
