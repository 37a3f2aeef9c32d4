/*
 * Sends an outpatient-information change for Service.OutPatientInfoUpdate. A versioned template
 * path is joined, filled from the param into request XML, and passed to InvokeService.invoke along
 * with protocol, version, url and the version-specific action. The reply string is returned
 * unchanged.
 */
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.seedoctor.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.seedoctor.service
{
    /// <summary>
    /// 门诊信息变更
    /// </summary>
    public class OutPatientInfoUpdateService : CommonRequestService<OutPatientInfoUpdateParam>
    {
        /// <summary>
        /// 门诊信息变更
        /// </summary>
        /// <param name="param">参数</param>
        public string Request(OutPatientInfoUpdateParam param)
        {
            string requestXmlPath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.OutPatientInfoUpdate.ServiceName + TransferConstants._REQUEST;
            // The XML is built before the call because it is the request body; an exception here
            // or in invoke is not caught and reaches the caller.
            string reqXml = XmlUtil.transferXML(requestXmlPath, param);
            string result = InvokeService.invoke(param.Protocol, param.Version, param.Url, Service.GetActionByVersion(param.Version, Service.OutPatientInfoUpdate), reqXml);
            return result;
        }
    }
}
