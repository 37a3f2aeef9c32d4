using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.response.patientinfo.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.response.patientinfo.service
{
    /// <summary>
    /// 病人信息登记成功应答服务类
    /// </summary>
    public class PatientInfoRegisterSuccessService:CommonResponseService
    {
    }
}
