/*
 * Turns a ProviderInfoRegisterParam into one outbound registration call. It fills the version's
 * register template from the parameter object with XmlUtil.transferXML, sends the body through
 * InvokeService.invoke with the matching action, and returns the raw reply.
 */
using System;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.utils;
using transfer.com.solviria.transfer.request.medicalstaff.param;
using transfer.com.solviria.transfer.invoke;
using System.Xml.XPath;
using transfer.com.solviria.transfer.request;

namespace transfer.com.solviria.transfer.request.medicalstaff.service
{
    public class ProviderInfoRegisterService : CommonRequestService<ProviderInfoRegisterParam>
    {
        public String Request(ProviderInfoRegisterParam param)
        {
            //获取请求报文模板路径+Version+/+ProviderInfoRegister+_request.xml( ##请求模板##)
            String templatePath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.ProviderInfoRegister.ServiceName + TransferConstants._REQUEST;

            // The template must exist under the folder named by Version, or the failure from
            // XmlUtil.transferXML surfaces to the caller.
            String requestBody = XmlUtil.transferXML(templatePath, param);

            //请求

            String responseBody = InvokeService.invoke(param.Protocol, param.Version, param.Url, Service.GetActionByVersion(param.Version, Service.ProviderInfoRegister), requestBody);

            // The reply string is handed back as received; success or failure inside it is not
            // inspected here.
            return responseBody;

        }

    }
}
