/*
 * Sends a card-information change for Service.EncounterCardInfoUpdate. It selects the request
 * template by param.Version and the service name, fills it from the param to get XML, and sends
 * that to param.Url over param.Protocol with the action chosen for that version. The reply string
 * is returned as is.
 */
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.seedoctor.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.seedoctor.service
{
    /// <summary>
    /// 卡片信息变更
    /// </summary>
    public class EncounterCardInfoUpdateService : CommonRequestService<EncounterCardInfoUpdateParam>
    {
        /// <summary>
        /// 卡片信息变更
        /// </summary>
        /// <param name="param">参数</param>
        public string Request(EncounterCardInfoUpdateParam param)
        {
            string requestXmlPath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.EncounterCardInfoUpdate.ServiceName + TransferConstants._REQUEST;
            // The XML must exist before the call because it is the request body; exceptions from
            // here or from invoke are not caught and reach the caller.
            string reqXml = XmlUtil.transferXML(requestXmlPath, param);
            string result = InvokeService.invoke(param.Protocol, param.Version, param.Url, Service.GetActionByVersion(param.Version, Service.EncounterCardInfoUpdate), reqXml);
            return result;
        }
    }
}
