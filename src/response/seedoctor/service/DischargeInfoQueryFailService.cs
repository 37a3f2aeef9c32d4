/*
 * Turns a DischargeInfoQueryFailParam into reply XML by building a versioned fail-template path
 * and filling it through XmlUtil.transferXML.
 */
using System;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.response.seedoctor.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.response.seedoctor.service
{
    //告知提供方没有此患者的出院记录
    public class DischargeInfoQueryFailService
    {
        public String Response(DischargeInfoQueryFailParam param)
        {
            // The parts are joined as they are, with no separator added here; a null param throws
            // before any path is built.
            String template = TransferConstants.RESPONSE_TEMPLATE_PATH + param.Version
                + TransferConstants.FAIL + Service.DischargeInfoQuery.ServiceName + TransferConstants._FAIL;
            String xml = XmlUtil.transferXML(template, param);
            return xml;
        }
    }
}
