/*
 * Builds a failed order query response by forming a template path from the param's Version and the
 * OrderInfoQuery service name, then returning the string XmlUtil.transferXML produces from that
 * path and the param.
 */
using transfer.com.solviria.transfer.common;
using Service = transfer.com.solviria.transfer.common.Service;
using transfer.com.solviria.transfer.response.order.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.response.order.service
{
    public class OrderInfoQueryFailService
    {
        public string Response(OrderInfoQueryFailParam param)
        {
            // The parts join as RESPONSE_TEMPLATE_PATH, Version, FAIL, service name, _FAIL. A null
            // Version adds nothing, and a null param throws NullReferenceException.
            string requestTemplatePath = TransferConstants.RESPONSE_TEMPLATE_PATH +
                                         param.Version +
                                         TransferConstants.FAIL +
                                         Service.OrderInfoQuery.ServiceName +
                                         TransferConstants._FAIL;
            string requestXml = XmlUtil.transferXML(requestTemplatePath, param);

            return requestXml;
        }
    }
}
