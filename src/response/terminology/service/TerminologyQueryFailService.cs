/*
 * Renders a failed terminology query reply: response joins the template root, param.Version, the
 * fail constants and the terminology query service name into an embedded resource name and returns
 * XmlUtil.transferXML's output.
 */
using System;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.response.terminology.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.response.terminology.service
{
    public class TerminologyQueryFailService
    {
        //从外部传过来的参数的值
        public String response(TerminologyQueryFailParam param)
        {
            string templatePath= TransferConstants.RESPONSE_TEMPLATE_PATH + param.Version+ TransferConstants.FAIL + Service.TerminologyQuery.ServiceName+TransferConstants._FAIL;
            string xmlString = XmlUtil.transferXML(templatePath, param);
            return xmlString;

        }

    }
}
