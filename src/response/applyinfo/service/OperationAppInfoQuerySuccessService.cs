/*
 * Builds the success response for an operation application query. The class derives from
 * CommonResponseService and adds this one response method, which turns the parameter's version
 * into a template path.
 */
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.response.applyinfo.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.response.applyinfo.service
{
    /// <summary>
    /// 手术申请信息查询成功响应类
    /// </summary>
    public class OperationAppInfoQuerySuccessService : CommonResponseService
    {
        public string response(OperationAppInfoQuerySuccessParam param)
        {
            // Segments join as root, Version, SUCCESS, service name, _SUCCESS. Swapping any of
            // them changes the path that XmlUtil.transferXML receives.
            string path = TransferConstants.RESPONSE_TEMPLATE_PATH
               + param.Version
               + TransferConstants.SUCCESS
               + Service.OperationAppInfoQuery.ServiceName
               + TransferConstants._SUCCESS;
            string result = XmlUtil.transferXML(path, param);
            return result;
        }
    }
}
