/*
 * Joins the template root, param.Version, the fail constants and the operation schedule query
 * service name into an embedded resource name, and returns XmlUtil.transferXML's text for that
 * template and param; a name with no matching resource throws.
 */
using System;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.response.status.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.response.status.service
{
    /// <summary>
    /// Renders the fail reply of the operation schedule query.
    /// </summary>
    public class OperationScheduleInfoQueryFailService
    {
        public String response(OperationScheduleInfoQueryFailParam param)
        {
            string templatePath = TransferConstants.RESPONSE_TEMPLATE_PATH + param.Version + TransferConstants.FAIL + Service.OperationScheduleInfoQuery.ServiceName + TransferConstants._FAIL;
            string xmlString = XmlUtil.transferXML(templatePath, param);
            return xmlString;

        }
    }
}
