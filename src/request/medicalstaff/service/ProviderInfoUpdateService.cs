/*
 * Turns a ProviderInfoUpdateParam into one outbound update call. It builds the template path from
 * Version, fills the template from the parameter object with XmlUtil.transferXML, invokes the
 * endpoint with the version's update action, and returns the reply string.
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
    public class ProviderInfoUpdateService : CommonRequestService<ProviderInfoUpdateParam>
    {
        public String Request(ProviderInfoUpdateParam param)
        {
            //获取请求报文模板路径+Version+/+ProviderInfoUpdate+_request.xml( ##请求模板##)
            String templatePath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.ProviderInfoUpdate.ServiceName + TransferConstants._REQUEST;

            // Templating runs before any network call, so a bad template path fails without
            // contacting the endpoint.
            String requestBody = XmlUtil.transferXML(templatePath, param);

            //请求

            String responseBody = InvokeService.invoke(param.Protocol, param.Version, param.Url, Service.GetActionByVersion(param.Version, Service.ProviderInfoUpdate), requestBody);

            // Nothing is caught or parsed; errors propagate and the reply is returned unchanged.
            return responseBody;

        }

    }
}
