/*
 * Uploads discharge information for Service.DischargeInfoAdd. It joins a versioned template path,
 * turns that template and the param into request XML, and sends the XML to param.Url over
 * param.Protocol with the action looked up for param.Version. The raw reply is returned.
 */
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.seedoctor.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.seedoctor.service
{
    public class DischargeInfoAddService : CommonRequestService<DischargeInfoAddParam>
    {
        /// <summary>
        /// 离院信息上传
        /// </summary>
        /// <param name="param">参数</param>
        public string Request(DischargeInfoAddParam param)
        {
            // A null Version joins as an empty string, so the version segment drops out of the
            // path.
            string requestXmlPath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.DischargeInfoAdd.ServiceName + TransferConstants._REQUEST;
            string reqXml = XmlUtil.transferXML(requestXmlPath, param);
            string result = InvokeService.invoke(param.Protocol, param.Version, param.Url, Service.GetActionByVersion(param.Version, Service.DischargeInfoAdd), reqXml);
            return result;
        }
    }
}
