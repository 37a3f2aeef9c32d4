/*
 * Queries card information via Service.EncounterCardInfoQuery. The steps run in a fixed order:
 * build the versioned template path, turn it and the param into request XML, then call
 * InvokeService.invoke with the protocol, version, url and version-specific action.
 */
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.seedoctor.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.seedoctor.service
{
    public class EncounterCardInfoQueryService : CommonRequestService<EncounterCardInfoQueryParam>
    {
        /// <summary>
        /// 卡片信息查询
        /// </summary>
        /// <param name="param">参数</param>
        public string Request(EncounterCardInfoQueryParam param)
        {
            string requestXmlPath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.EncounterCardInfoQuery.ServiceName + TransferConstants._REQUEST;
            string reqXml = XmlUtil.transferXML(requestXmlPath, param);
            string result = InvokeService.invoke(param.Protocol, param.Version, param.Url, Service.GetActionByVersion(param.Version, Service.EncounterCardInfoQuery), reqXml);
            // The reply comes back as a raw string; it is not parsed or checked for an error code
            // here.
            return result;
        }
    }
}
