/*
 * Five text criteria (order id, creator id, start and end time, outpatient key) with the same
 * fields as the Check and Exam condition types but a separate type. Each property passes straight
 * to its field, so unset criteria stay null.
 */
namespace transfer.com.solviria.transfer.response.applyinfo.param
{
    public class OperationAppInfoQueryConditionParam
    {
        private string orderId;				//申请单id	
        private string orderCreatorId;		//申请人id	
        private string orderStartTime;		//申请时间起	
        private string orderEndTime;		//申请时间止	
        private string outPatId;			//门急诊病人主键

        public string OrderId { get => orderId; set => orderId = value; }
        public string OrderCreatorId { get => orderCreatorId; set => orderCreatorId = value; }
        public string OrderStartTime { get => orderStartTime; set => orderStartTime = value; }
        public string OrderEndTime { get => orderEndTime; set => orderEndTime = value; }
        public string OutPatId { get => outPatId; set => outPatId = value; }
    }
}
