/*
 * Builds the failure response for a pathology application query. A template path is assembled from
 * constants and the parameter's version, and XmlUtil.transferXML turns path and parameter into the
 * returned string.
 */
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.response.applyinfo.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.response.applyinfo.service
{
    /// <summary>
    /// 病理申请信息查询失败响应类
    /// </summary>
    public class PathologyAppInfoQueryFailService : CommonResponseService
    {
        public string response(PathologyAppInfoQueryFailParam param)
        {
            // A null Version concatenates as an empty string, whereas a null param stops this line
            // with NullReferenceException.
            string path = TransferConstants.RESPONSE_TEMPLATE_PATH
                + param.Version
                + TransferConstants.FAIL
                + Service.PathologyAppInfoQuery.ServiceName
                + TransferConstants._FAIL;
            string result = XmlUtil.transferXML(path, param);
            return result;
        }
    }
}
