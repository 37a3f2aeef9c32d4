/*
 * Builds the failure response for a check application query from a version-based template path and
 * the parameter object. The class has no base type, so response is its only member beyond those of
 * object.
 */
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.response.applyinfo.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.response.applyinfo.service
{
    /// <summary>
    /// 检查申请信息查询失败响应类
    /// </summary>
    public class CheckAppInfoQueryFailService
    {
        public string response(CheckAppInfoQueryFailParam param)
        {
            string path = TransferConstants.RESPONSE_TEMPLATE_PATH
                + param.Version
                + TransferConstants.FAIL
                + Service.CheckAppInfoQuery.ServiceName
                + TransferConstants._FAIL;
            string result = XmlUtil.transferXML(path, param);
            return result;
        }
    }
}
