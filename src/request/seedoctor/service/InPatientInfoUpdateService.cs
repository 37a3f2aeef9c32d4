/*
 * Sends an inpatient-information change for Service.InPatientInfoUpdate. It builds the versioned
 * template path, turns the template and param into XML, and calls InvokeService.invoke with the
 * protocol, version, url and the action for that version, returning the reply string.
 */
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.seedoctor.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.seedoctor.service
{
    /// <summary>
    /// 住院信息变更
    /// </summary>
    public class InPatientInfoUpdateService : CommonRequestService<InPatientInfoUpdateParam>
    {
        /// <summary>
        /// 住院信息变更
        /// </summary>
        /// <param name="param">参数</param>
        public string Request(InPatientInfoUpdateParam param)
        {
            string requestXmlPath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.InPatientInfoUpdate.ServiceName + TransferConstants._REQUEST;
            // The XML is built first because it is the request body; an exception here or in
            // invoke is not caught and reaches the caller.
            string reqXml = XmlUtil.transferXML(requestXmlPath, param);
            string result = InvokeService.invoke(param.Protocol, param.Version, param.Url, Service.GetActionByVersion(param.Version, Service.InPatientInfoUpdate), reqXml);
            return result;
        }
    }
}
