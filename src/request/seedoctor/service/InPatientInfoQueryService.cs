/*
 * Queries inpatient information through Service.InPatientInfoQuery. The template is chosen by
 * param.Version and the service name and filled from the param into XML. That XML is sent to
 * param.Url over param.Protocol, and the raw reply is handed back.
 */
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.seedoctor.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.seedoctor.service
{
    public class InPatientInfoQueryService : CommonRequestService<InPatientInfoQueryParam>
    {
        /// <summary>
        /// 住院信息查询
        /// </summary>
        /// <param name="param">参数</param>
        public string Request(InPatientInfoQueryParam param)
        {
            string requestXmlPath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.InPatientInfoQuery.ServiceName + TransferConstants._REQUEST;
            string reqXml = XmlUtil.transferXML(requestXmlPath, param);
            // Version drives both the template chosen above and the action picked here, so the two
            // stay in step.
            string result = InvokeService.invoke(param.Protocol, param.Version, param.Url, Service.GetActionByVersion(param.Version, Service.InPatientInfoQuery), reqXml);
            return result;
        }
    }
}
