/*
 * Uploads transfer information via Service.TransferInfoAdd. It builds the versioned template path
 * and turns that template and the param into request XML. The XML is sent to param.Url over
 * param.Protocol with the action for param.Version, and the raw reply is returned.
 */
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.seedoctor.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.seedoctor.service
{
    public class TransferInfoAddService : CommonRequestService<TransferInfoAddParam>
    {
        /// <param name="param">参数</param>
        public string Request(TransferInfoAddParam param)
        {
            // Each part is joined as is, so a Version of "2.0" yields the template root, then
            // "2.0", SLASH, the service name and the _REQUEST suffix, in that order.
            string requestXmlPath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.TransferInfoAdd.ServiceName + TransferConstants._REQUEST;
            string reqXml = XmlUtil.transferXML(requestXmlPath, param);
            string result = InvokeService.invoke(param.Protocol, param.Version, param.Url, Service.GetActionByVersion(param.Version, Service.TransferInfoAdd), reqXml);
            return result;
        }
    }
}
