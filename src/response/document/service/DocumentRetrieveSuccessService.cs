/*
 * Builds a successful document retrieval response by forming a template path from the param's
 * Version and the DocumentRetrieve service name, then returning the string that
 * XmlUtil.transferXML produces from that path and the param.
 */
using transfer.com.solviria.transfer.common;
using Service = transfer.com.solviria.transfer.common.Service;
using transfer.com.solviria.transfer.response.document.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.response.document.service
{
    public class DocumentRetrieveSuccessService
    {
        public string Response(DocumentRetrieveSuccessParam param)
        {
            // The order is RESPONSE_TEMPLATE_PATH, Version, SUCCESS, service name, _SUCCESS. A
            // null param throws before any XML work starts.
            string requestTemplatePath = TransferConstants.RESPONSE_TEMPLATE_PATH +
                                         param.Version +
                                         TransferConstants.SUCCESS +
                                         Service.DocumentRetrieve.ServiceName +
                                         TransferConstants._SUCCESS;
            string requestXml = XmlUtil.transferXML(requestTemplatePath, param);

            return requestXml;
        }
    }
}
