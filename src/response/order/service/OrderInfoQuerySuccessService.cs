/*
 * Builds a successful order query response by forming a template path from the param's Version and
 * the OrderInfoQuery service name, then returning the string XmlUtil.transferXML produces from
 * that path and the param.
 */
using transfer.com.solviria.transfer.common;
using Service = transfer.com.solviria.transfer.common.Service;
using transfer.com.solviria.transfer.response.order.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.response.order.service
{
    public class OrderInfoQuerySuccessService
    {
        public string Response(OrderInfoQuerySuccessParam param)
        {
            // The order is RESPONSE_TEMPLATE_PATH, Version, SUCCESS, service name, _SUCCESS. A
            // null param throws before XmlUtil.transferXML is called.
            string requestTemplatePath = TransferConstants.RESPONSE_TEMPLATE_PATH +
                                         param.Version +
                                         TransferConstants.SUCCESS +
                                         Service.OrderInfoQuery.ServiceName +
                                         TransferConstants._SUCCESS;
            string requestXml = XmlUtil.transferXML(requestTemplatePath, param);

            return requestXml;
        }
    }
}
