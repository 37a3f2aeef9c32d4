/*
 * Renders a common response as XML from a template picked by param.Version.
 */
using System;
using transfer.com.solviria.transfer.request.applyinfo.param;
using transfer.com.solviria.transfer.response.common;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.common
{
    public class CommonResponseService
    {
        public String Response(CommonResponseParam param)
        {
            // No separator is added, so the Version text is joined directly between the two
            // constants.
            String templatePath = TransferConstants.RESPONSE_TEMPLATE_PATH + param.Version + TransferConstants.COMMON_TEMPLATE;

            String xml = XmlUtil.transferXML(templatePath, param);

            return xml;
        }
    }
}
