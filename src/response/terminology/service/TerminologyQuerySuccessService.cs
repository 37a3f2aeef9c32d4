/*
 * Renders a successful terminology query reply: response concatenates the template root,
 * param.Version, the success constants and the service name, adding no separators of its own, and
 * returns XmlUtil.transferXML's output for that resource.
 */
using System;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.response.terminology.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.response.terminology.service
{
    public class TerminologyQuerySuccessService
    {
        //从参数对象里读取值向模板里填充
        public String response(TerminologyQuerySuccessParam param)
        {
            //XmlUtil类等于工具类，根据模板和参数对象的值生成xml文档
            string templatePath = TransferConstants.RESPONSE_TEMPLATE_PATH + param.Version + TransferConstants.SUCCESS + Service.TerminologyQuery.ServiceName+TransferConstants._SUCCESS;
            string xmlString = XmlUtil.transferXML(templatePath, param);
            return xmlString;

        }
    }
}
