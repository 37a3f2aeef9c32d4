using transfer.com.solviria.transfer.common;

namespace transfer.com.solviria.transfer.response.applyinfo.service
{
    /// <summary>
    /// 检验申请信息新增成功响应类
    /// </summary>
    public class ExamAppInfoAddSuccessService : CommonResponseService
    {
    }
}
