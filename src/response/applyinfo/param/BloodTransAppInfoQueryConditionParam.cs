/*
 * Holds the filter values for a blood transfusion application query as five independent strings.
 * Each string has a property that reads and writes its field with no checks.
 */
namespace transfer.com.solviria.transfer.response.applyinfo.param
{
    /// <summary>
    /// 输血申请信息查询条件类
    /// </summary>
    public class BloodTransAppInfoQueryConditionParam
    {
        private string orderId;
        private string orderCreatorId;
        /// <summary>
        /// Start and end times are plain strings. Nothing here parses them or checks that the start
        /// comes before the end.
        /// </summary>
        private string orderStartTime;
        private string orderEndTime;
        private string outPatId;

        public string OrderId { get => orderId; set => orderId = value; }
        public string OrderCreatorId { get => orderCreatorId; set => orderCreatorId = value; }
        public string OrderStartTime { get => orderStartTime; set => orderStartTime = value; }
        public string OrderEndTime { get => orderEndTime; set => orderEndTime = value; }
        public string OutPatId { get => outPatId; set => outPatId = value; }
    }
}
