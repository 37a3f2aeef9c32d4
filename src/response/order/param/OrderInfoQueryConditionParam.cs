/*
 * Holds order query conditions as five strings behind plain get and set properties, each null
 * until set. It is nested in OrderInfoQuerySuccessParam through the property of the same name.
 */
namespace transfer.com.solviria.transfer.response.order.param
{
    public class OrderInfoQueryConditionParam
    {
        /**
         * 医嘱号
         */
        private string orderId;

        /**
         * 创建人ID
         */
        private string orderCreatorId;

        /**
         * 创建开始时间
         */
        private string orderStartTime;

        /**
         * 创建结束时间
         */
        private string orderEndTime;

        /**
         * 门诊号
         */
        private string outPatId;

        /// <summary>
        /// Any string is accepted, including empty and null.
        /// </summary>
        public string OrderId
        {
            get { return orderId; }
            set { orderId = value; }
        }

        public string OrderCreatorId
        {
            get { return orderCreatorId; }
            set { orderCreatorId = value; }
        }

        /// <summary>
        /// OrderStartTime and OrderEndTime are free text; nothing checks their format or that the
        /// start comes first.
        /// </summary>
        public string OrderStartTime
        {
            get { return orderStartTime; }
            set { orderStartTime = value; }
        }

        public string OrderEndTime
        {
            get { return orderEndTime; }
            set { orderEndTime = value; }
        }

        /// <summary>
        /// Plain string, with no lookup or validation.
        /// </summary>
        public string OutPatId
        {
            get { return outPatId; }
            set { outPatId = value; }
        }
    }
}
