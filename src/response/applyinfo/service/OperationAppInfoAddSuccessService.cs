using transfer.com.solviria.transfer.common;

namespace transfer.com.solviria.transfer.response.applyinfo.service
{
    /// <summary>
    /// 手术申请信息新增成功响应类
    /// </summary>
    public class OperationAppInfoAddSuccessService : CommonResponseService
    {
    }
}
