/*
 * Builds transfer query failure reply XML by joining the versioned fail-template path and filling
 * it from the param through XmlUtil.transferXML.
 */
using System;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.response.seedoctor.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.response.seedoctor.service
{
    public class TransferInfoQueryFailService
    {
        /**
	     * 发送响应报文
	     */
        public String Response(TransferInfoQueryFailParam param)
        {
            // The param's Version is the only varying part of the path; the rest are constants
            // joined in this order with no separators added.
            String template = TransferConstants.RESPONSE_TEMPLATE_PATH + param.Version
                + TransferConstants.FAIL + Service.TransferInfoQuery.ServiceName + TransferConstants._FAIL;
            String xml = XmlUtil.transferXML(template, param);
            return xml;
        }
    }
}
