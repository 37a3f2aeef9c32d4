/*
 * Uploads inpatient information via Service.InPatientInfoAdd. A versioned template path is joined
 * and combined with the param into request XML. InvokeService.invoke then sends it to param.Url
 * using param.Protocol and the version-specific action, and the reply string is returned.
 */
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.seedoctor.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.seedoctor.service
{
    public class InPatientInfoAddService : CommonRequestService<InPatientInfoAddParam>
    {
        /// <summary>
        /// 住院信息上传
        /// </summary>
        /// <param name="param">参数</param>
        public string Request(InPatientInfoAddParam param)
        {
            // A null Version joins as an empty string, so the version segment drops out of the
            // path.
            string requestXmlPath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.InPatientInfoAdd.ServiceName + TransferConstants._REQUEST;
            string reqXml = XmlUtil.transferXML(requestXmlPath, param);
            string result = InvokeService.invoke(param.Protocol, param.Version, param.Url, Service.GetActionByVersion(param.Version, Service.InPatientInfoAdd), reqXml);
            return result;
        }
    }
}
