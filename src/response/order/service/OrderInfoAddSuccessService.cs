using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.response.order.service
{
    /// <summary>
    /// 医囑信息登记成功应答服务类
    /// </summary>
    public class OrderInfoAddSuccessService:CommonResponseService
    {
    }
}
