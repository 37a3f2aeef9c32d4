/*
 * Builds the success response for an exam application query. A template path is assembled from
 * constants plus the parameter's version, and XmlUtil.transferXML's output for that path and
 * parameter is returned.
 */
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.response.applyinfo.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.response.applyinfo.service
{
    /// <summary>
    /// 检验申请信息查询成功响应类
    /// </summary>
    public class ExamAppInfoQuerySuccessService
    {
        public string response(ExamAppInfoQuerySuccessParam param)
        {
            // The success constant and success suffix bracket the service name, mirroring the FAIL
            // and _FAIL pair in the failure service.
            string path = TransferConstants.RESPONSE_TEMPLATE_PATH
              + param.Version
              + TransferConstants.SUCCESS
              + Service.ExamAppInfoQuery.ServiceName
              + TransferConstants._SUCCESS;
            string result = XmlUtil.transferXML(path, param);
            return result;
        }
    }
}
