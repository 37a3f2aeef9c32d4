/*
 * Builds a failed provider-information query response by forming a template path from the param's
 * Version and the ProviderInfoQuery service name, then returning the string XmlUtil.transferXML
 * produces from that path and the param.
 */
using transfer.com.solviria.transfer.common;
using Service = transfer.com.solviria.transfer.common.Service;
using transfer.com.solviria.transfer.response.medicalstaff.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.response.medicalstaff.service
{
    public class ProviderInfoQueryFailService
    {
        public string Response(ProviderInfoQueryFailParam param)
        {
            // The parts join as RESPONSE_TEMPLATE_PATH, Version, FAIL, service name, _FAIL. A null
            // Version adds nothing, and a null param throws NullReferenceException.
            string requestTemplatePath = TransferConstants.RESPONSE_TEMPLATE_PATH +
                                         param.Version +
                                         TransferConstants.FAIL +
                                         Service.ProviderInfoQuery.ServiceName +
                                         TransferConstants._FAIL;
            string requestXml = XmlUtil.transferXML(requestTemplatePath, param);

            return requestXml;
        }
    }
}
