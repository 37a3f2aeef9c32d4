using transfer.com.solviria.transfer.common;

namespace transfer.com.solviria.transfer.response.appointment.service
{
    /// <summary>
    /// 检查预约状态信息更新失败
    /// </summary>
    public class CheckAppointStatusInfoUpdateFailService : CommonResponseService
    {
    }
}
