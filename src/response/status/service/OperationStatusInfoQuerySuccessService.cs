/*
 * Renders a successful operation status query reply: response joins the template root,
 * param.Version, the success constants and the query service name into a resource name and returns
 * XmlUtil.transferXML's output.
 */
using System;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.response.status.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.response.status.service
{
    public class OperationStatusInfoQuerySuccessService
    {
        public String response(OperationStatusInfoQuerySuccessParam param)
        {
            string templatePath = TransferConstants.RESPONSE_TEMPLATE_PATH + param.Version + TransferConstants.SUCCESS + Service.OperationStatusInfoQuery.ServiceName + TransferConstants._SUCCESS;
            string xmlString = XmlUtil.transferXML(templatePath, param);
            return xmlString;

        }
    }
}
