using transfer.com.solviria.transfer.common;

namespace transfer.com.solviria.transfer.response.status.service
{
    //手术状态信息添加失败响应服务
    public class OperationScheduleInfoAddFailService : CommonResponseService
    {
    }
}
