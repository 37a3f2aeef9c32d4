/*
 * Renders a DischargeInfoQuerySuccessParam, including its discharge record list, as reply XML
 * using the versioned success template for the discharge query service.
 */
using System;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.request.seedoctor.param;
using transfer.com.solviria.transfer.response.seedoctor.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.response.seedoctor.service
{
    public class DischargeInfoQuerySuccessService
    {
        /**
	     * 发送响应报文
	     */
        public String Response(DischargeInfoQuerySuccessParam param)
        {
            // Same layout as the fail service's path, with SUCCESS and _SUCCESS in place of FAIL
            // and _FAIL, so one Version value selects both templates.
            String template = TransferConstants.RESPONSE_TEMPLATE_PATH + param.Version
                + TransferConstants.SUCCESS + Service.DischargeInfoQuery.ServiceName + TransferConstants._SUCCESS;
            String xml = XmlUtil.transferXML(template, param);
            return xml;
        }
    }
}
