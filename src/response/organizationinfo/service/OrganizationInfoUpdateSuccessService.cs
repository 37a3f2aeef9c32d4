using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.response.organizationinfo.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.response.organizationinfo.service
{
    /// <summary>
    /// 医疗机构更新成功应答服务类
    /// </summary>
    public class OrganizationInfoUpdateSuccessService:CommonResponseService
    {
    }
}
