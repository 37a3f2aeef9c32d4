using transfer.com.solviria.transfer.common;

namespace transfer.com.solviria.transfer.response.applyinfo.service
{
    /// <summary>
    /// 病理申请新增成功响应类
    /// </summary>
    public class PathologyAppInfoAddSuccessService : CommonResponseService
    {
    }
}
