/*
 * Builds a failed document access response by choosing a template path from the param's Version
 * and the DocumentAccess service name, then passing that path and the param to XmlUtil.transferXML
 * and returning its string.
 */
using transfer.com.solviria.transfer.common;
using Service = transfer.com.solviria.transfer.common.Service;
using transfer.com.solviria.transfer.response.document.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.response.document.service
{
    public class DocumentAccessFailService
    {
        public string Response(DocumentAccessFailParam param)
        {
            // The pieces join as RESPONSE_TEMPLATE_PATH, Version, FAIL, service name, _FAIL. A
            // null Version adds nothing, and a null param throws NullReferenceException here.
            string requestTemplatePath = TransferConstants.RESPONSE_TEMPLATE_PATH +
                                          param.Version +
                                          TransferConstants.FAIL +
                                          Service.DocumentAccess.ServiceName +
                                          TransferConstants._FAIL;
            string requestXml = XmlUtil.transferXML(requestTemplatePath, param);

            return requestXml;
        }
    }
}
