using transfer.com.solviria.transfer.common;

namespace transfer.com.solviria.transfer.response.appointment.service
{
    /// <summary>
    /// 门诊预约状态信息更新成功
    /// </summary>
    public class OutPatientAppointStatusInfoUpdateSuccessService : CommonResponseService
    {
    }
}
