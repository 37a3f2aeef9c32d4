using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.response.patientinfo.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.response.patientinfo.service
{
    /// <summary>
    /// 病人信息合并成功应答服务
    /// </summary>
    public class PatientInfoMergeSuccessService:CommonResponseService
    {
    }
}
