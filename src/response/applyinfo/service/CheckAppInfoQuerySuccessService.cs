/*
 * Builds the success response for a check application query. It concatenates the template root,
 * Version, SUCCESS, the check query service name and _SUCCESS, then passes that path with the
 * parameter to XmlUtil.transferXML.
 */
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.response.applyinfo.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.response.applyinfo.service
{
    /// <summary>
    /// 检查申请信息查询成功响应类
    /// </summary>
    public class CheckAppInfoQuerySuccessService
    {
        public string response(CheckAppInfoQuerySuccessParam param)
        {
            string path = TransferConstants.RESPONSE_TEMPLATE_PATH
              + param.Version
              + TransferConstants.SUCCESS
              + Service.CheckAppInfoQuery.ServiceName
              + TransferConstants._SUCCESS;
            // The transferXML result is returned as is. A null param throws at param.Version
            // before this call.
            string result = XmlUtil.transferXML(path, param);
            return result;

        }
    }
}
