/*
 * Builds the failure response for an exam application query. It passes XmlUtil.transferXML a path
 * made from the template root, the parameter's version, the fail constants and the exam query
 * service name.
 */
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.response.applyinfo.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.response.applyinfo.service
{
    /// <summary>
    /// 检验申请信息查询失败响应类
    /// </summary>
    public class ExamAppInfoQueryFailService : CommonResponseService
    {
        public string response(ExamAppInfoQueryFailParam param)
        {
            // Only Version comes from the caller, so it alone varies the path for this service. A
            // null Version contributes an empty string.
            string path = TransferConstants.RESPONSE_TEMPLATE_PATH
                + param.Version
                + TransferConstants.FAIL
                + Service.ExamAppInfoQuery.ServiceName
                + TransferConstants._FAIL;
            string result = XmlUtil.transferXML(path, param);
            return result;
        }
    }
}
