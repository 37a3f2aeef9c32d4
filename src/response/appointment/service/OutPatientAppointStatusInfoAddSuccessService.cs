using transfer.com.solviria.transfer.common;

namespace transfer.com.solviria.transfer.response.appointment.service
{
    /// <summary>
    /// 门诊预约状态信息新增成功
    /// </summary>
    public class OutPatientAppointStatusInfoAddSuccessService:CommonResponseService
    {
    }
}
