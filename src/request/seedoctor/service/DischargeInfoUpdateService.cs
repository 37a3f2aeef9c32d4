/*
 * Sends a discharge-information change. A template path is composed from param.Version and the
 * DischargeInfoUpdate service name and filled from the param to produce XML. That XML is sent
 * through InvokeService.invoke with the version-specific action, and the reply string comes back
 * unchanged.
 */
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.seedoctor.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.seedoctor.service
{
    /// <summary>
    /// 离院信息变更
    /// </summary>
    public class DischargeInfoUpdateService : CommonRequestService<DischargeInfoUpdateParam>
    {
        /// <summary>
        /// 离院信息变更
        /// </summary>
        /// <param name="param">参数</param>
        public string Request(DischargeInfoUpdateParam param)
        {
            string requestXmlPath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.DischargeInfoUpdate.ServiceName + TransferConstants._REQUEST;
            // The XML is built before the call because it is the request body; an exception here
            // or in invoke is not caught and reaches the caller.
            string reqXml = XmlUtil.transferXML(requestXmlPath, param);
            string result = InvokeService.invoke(param.Protocol, param.Version, param.Url, Service.GetActionByVersion(param.Version, Service.DischargeInfoUpdate), reqXml);
            return result;
        }
    }
}
