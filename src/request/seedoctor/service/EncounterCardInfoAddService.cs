/*
 * Uploads card information through Service.EncounterCardInfoAdd. A path is joined from the
 * template root, param.Version, the service name and the request suffix, and that template is
 * combined with the param into XML. The XML goes to param.Url over param.Protocol, and the reply
 * string is returned.
 */
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.seedoctor.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.seedoctor.service
{
    public class EncounterCardInfoAddService : CommonRequestService<EncounterCardInfoAddParam>
    {
        /// <summary>
        /// 卡片信息上传
        /// </summary>
        /// <param name="param">参数</param>
        public string Request(EncounterCardInfoAddParam param)
        {
            string requestXmlPath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.EncounterCardInfoAdd.ServiceName + TransferConstants._REQUEST;
            string reqXml = XmlUtil.transferXML(requestXmlPath, param);
            // GetActionByVersion lets one service entry map to a different action for each
            // Version.
            string result = InvokeService.invoke(param.Protocol, param.Version, param.Url, Service.GetActionByVersion(param.Version, Service.EncounterCardInfoAdd), reqXml);
            return result;
        }
    }
}
