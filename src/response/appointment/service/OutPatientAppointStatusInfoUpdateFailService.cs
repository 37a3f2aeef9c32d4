using transfer.com.solviria.transfer.common;

namespace transfer.com.solviria.transfer.response.appointment.service
{
    /// <summary>
    /// 门诊预约状态信息更新失败
    /// </summary>
    public class OutPatientAppointStatusInfoUpdateFailService : CommonResponseService
    {
    }
}
