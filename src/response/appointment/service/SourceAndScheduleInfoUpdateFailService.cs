using transfer.com.solviria.transfer.common;

namespace transfer.com.solviria.transfer.response.appointment.service
{
    /// <summary>
    /// 资源和排班信息更新失败
    /// </summary>
    public class SourceAndScheduleInfoUpdateFailService : CommonResponseService
    {
    }
}
