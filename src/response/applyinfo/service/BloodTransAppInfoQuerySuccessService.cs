/*
 * Builds the success response for a blood transfusion application query. The path joins the
 * template root, the version, the success constant, the query's service name and the success
 * suffix, and goes to XmlUtil.transferXML.
 */
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.response.applyinfo.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.response.applyinfo.service
{
    /// <summary>
    /// 输血申请信息查询成功响应类
    /// </summary>
    public class BloodTransAppInfoQuerySuccessService : CommonResponseService
    {
        public string response(BloodTransAppInfoQuerySuccessParam param)
        {
            string path = TransferConstants.RESPONSE_TEMPLATE_PATH
                + param.Version
                + TransferConstants.SUCCESS
                + Service.BloodTransAppInfoQuery.ServiceName
                + TransferConstants._SUCCESS;
            // The string from XmlUtil.transferXML is returned unchanged. A null param fails
            // earlier, at param.Version.
            string result = XmlUtil.transferXML(path, param);
            return result;
        }
    }
}
