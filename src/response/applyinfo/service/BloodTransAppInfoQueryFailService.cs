/*
 * Builds the failure response for a blood transfusion application query. It picks a template path
 * from the parameter's version and hands that path, with the parameter itself, to
 * XmlUtil.transferXML.
 */
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.response.applyinfo.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.response.applyinfo.service
{
    /// <summary>
    /// 输血申请信息查询失败响应类
    /// </summary>
    public class BloodTransAppInfoQueryFailService : CommonResponseService
    {
        public string response(BloodTransAppInfoQueryFailParam param)
        {
            // The pieces must stay in this order: root, Version, FAIL, service name, _FAIL. A null
            // Version becomes an empty string, and a null param throws NullReferenceException.
            string path = TransferConstants.RESPONSE_TEMPLATE_PATH
                + param.Version
                + TransferConstants.FAIL
                + Service.BloodTransAppInfoQuery.ServiceName
                + TransferConstants._FAIL;
            string result = XmlUtil.transferXML(path, param);
            return result;
        }
    }
}
