/*
 * Turns a ProviderInfoQueryParam into one outbound query. It builds the template path from Version
 * and the service name, fills it from the parameter object through XmlUtil.transferXML, invokes
 * the endpoint with the action chosen for that version, and returns the reply string.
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
    public class ProviderInfoQueryService : CommonRequestService<ProviderInfoQueryParam>
    {
        public String Request(ProviderInfoQueryParam param)
        {
            //获取请求报文模板路径+Version+/+ProviderInfoQuery+_request.xml( ##请求模板##)
            String templatePath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.ProviderInfoQuery.ServiceName + TransferConstants._REQUEST;

            // With Version "2.0" the path reads: template root, 2.0, slash constant,
            // ProviderInfoQuery's service name, request suffix.
            String requestBody = XmlUtil.transferXML(templatePath, param);

            //请求

            String responseBody = InvokeService.invoke(param.Protocol, param.Version, param.Url, Service.GetActionByVersion(param.Version, Service.ProviderInfoQuery), requestBody);

            // No exception handling here; the reply is returned without parsing.
            return responseBody;

        }

    }
}
