/*
 * Queries outpatient information through Service.OutPatientInfoQuery. It picks the request
 * template by param.Version and the service name, fills it from the param into XML, and sends that
 * over param.Protocol to param.Url with the version's action, returning the reply.
 */
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.seedoctor.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.seedoctor.service
{
    public class OutPatientInfoQueryService : CommonRequestService<OutPatientInfoQueryParam>
    {
        /// <summary>
        /// 门诊信息查询
        /// </summary>
        /// <param name="param">参数</param>
        public string Request(OutPatientInfoQueryParam param)
        {
            string requestXmlPath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.OutPatientInfoQuery.ServiceName + TransferConstants._REQUEST;
            string reqXml = XmlUtil.transferXML(requestXmlPath, param);
            // GetActionByVersion lets one service entry map to a different action for each
            // Version.
            string result = InvokeService.invoke(param.Protocol, param.Version, param.Url, Service.GetActionByVersion(param.Version, Service.OutPatientInfoQuery), reqXml);
            return result;
        }
    }
}
