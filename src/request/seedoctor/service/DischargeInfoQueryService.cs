/*
 * Runs the discharge-information query. The template path is built from the template root,
 * param.Version and the DischargeInfoQuery service name. The template and the param become the
 * request XML, and InvokeService.invoke sends it to param.Url and returns the reply string.
 */
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.seedoctor.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.seedoctor.service
{
    public class DischargeInfoQueryService : CommonRequestService<DischargeInfoQueryParam>
    {
        /// <summary>
        /// 离院信息查询
        /// </summary>
        /// <param name="param">参数</param>
        public string Request(DischargeInfoQueryParam param)
        {
            string requestXmlPath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.DischargeInfoQuery.ServiceName + TransferConstants._REQUEST;
            string reqXml = XmlUtil.transferXML(requestXmlPath, param);
            // Version drives both the template chosen above and the action picked here, so the two
            // stay in step.
            string result = InvokeService.invoke(param.Protocol, param.Version, param.Url, Service.GetActionByVersion(param.Version, Service.DischargeInfoQuery), reqXml);
            return result;
        }
    }
}
