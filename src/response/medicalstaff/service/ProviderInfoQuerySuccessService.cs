/*
 * Builds a successful provider-information query response by forming a template path from the
 * param's Version and the ProviderInfoQuery service name, then returning the string
 * XmlUtil.transferXML produces from that path and the param.
 */
using transfer.com.solviria.transfer.common;
using Service = transfer.com.solviria.transfer.common.Service;
using transfer.com.solviria.transfer.response.medicalstaff.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.response.medicalstaff.service
{
    public class ProviderInfoQuerySuccessService
    {
        public string Response(ProviderInfoQuerySuccessParam param)
        {
            // The order is RESPONSE_TEMPLATE_PATH, Version, SUCCESS, service name, _SUCCESS. A
            // null param throws NullReferenceException before XmlUtil.transferXML runs.
            string requestTemplatePath = TransferConstants.RESPONSE_TEMPLATE_PATH +
                                         param.Version +
                                         TransferConstants.SUCCESS +
                                         Service.ProviderInfoQuery.ServiceName +
                                         TransferConstants._SUCCESS;
            string requestXml = XmlUtil.transferXML(requestTemplatePath, param);

            return requestXml;
        }
    }
}
