using transfer.com.solviria.transfer.common;

namespace transfer.com.solviria.transfer.response.applyinfo.service
{
    /// <summary>
    /// 手术申请信息更新失败响应类
    /// </summary>
    public class OperationAppInfoUpdateFailService : CommonResponseService
    {
    }
}
