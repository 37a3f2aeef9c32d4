using transfer.com.solviria.transfer.common;

namespace transfer.com.solviria.transfer.response.order.service
{
    /// <summary>
    /// Takes its whole behaviour from CommonResponseService and adds nothing of its own.
    /// </summary>
    public class OrderInfoUpdateSuccessService : CommonResponseService
    {
        
    }
}
