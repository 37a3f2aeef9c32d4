/*
 * Uploads outpatient information via Service.OutPatientInfoAdd. The template root, param.Version,
 * a slash constant, the service name and the request suffix form the template path. That template
 * and the param become XML, which is sent to param.Url, and the reply string is returned.
 */
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.seedoctor.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.seedoctor.service
{
    public class OutPatientInfoAddService : CommonRequestService<OutPatientInfoAddParam>
    {
        /// <summary>
        /// 门诊信息上传
        /// </summary>
        /// <param name="param">参数</param>
        public string Request(OutPatientInfoAddParam param)
        {
            string requestXmlPath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.OutPatientInfoAdd.ServiceName + TransferConstants._REQUEST;
            string reqXml = XmlUtil.transferXML(requestXmlPath, param);
            string result = InvokeService.invoke(param.Protocol, param.Version, param.Url, Service.GetActionByVersion(param.Version, Service.OutPatientInfoAdd), reqXml);
            // The reply comes back as a raw string; it is not parsed or checked for an error code
            // here.
            return result;
        }
    }
}
