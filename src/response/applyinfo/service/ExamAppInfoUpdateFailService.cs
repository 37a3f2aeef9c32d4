using transfer.com.solviria.transfer.common;

namespace transfer.com.solviria.transfer.response.applyinfo.service
{
    /// <summary>
    /// 检验申请信息更新失败响应类
    /// </summary>
    public class ExamAppInfoUpdateFailService : CommonResponseService
    {
    }
}
