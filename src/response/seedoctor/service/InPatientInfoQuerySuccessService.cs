/*
 * Builds inpatient query success reply XML from a versioned success-template path and the param,
 * through XmlUtil.transferXML.
 */
using System;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.response.seedoctor.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.response.seedoctor.service
{
    public class InPatientInfoQuerySuccessService
    {
        /**
	     * 发送响应报文
	     */
        public String Response(InPatientInfoQuerySuccessParam param)
        {
            // A null param throws on reading Version before any template is touched.
            String template = TransferConstants.RESPONSE_TEMPLATE_PATH + param.Version
                + TransferConstants.SUCCESS + Service.InPatientInfoQuery.ServiceName + TransferConstants._SUCCESS;
            // The string is returned exactly as transferXML produced it, with no further change.
            String xml = XmlUtil.transferXML(template, param);
            return xml;
        }
    }
}
