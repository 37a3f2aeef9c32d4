/*
 * Turns a DocumentAccessParam into one outbound call. It builds a template path from the version
 * and service name, and fills that template from the parameter object through XmlUtil.transferXML.
 * It then sends the body through InvokeService.invoke and returns the reply string.
 */
using System;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.utils;
using transfer.com.solviria.transfer.request.document.param;
using transfer.com.solviria.transfer.invoke;
using System.Xml.XPath;
using transfer.com.solviria.transfer.request;

namespace transfer.com.solviria.transfer.request.document.service
{
    public class DocumentAccessService : CommonRequestService<DocumentAccessParam>
    {
        public String Request(DocumentAccessParam param)
        {
            //获取请求报文模板路径+Version+/+DocumentAccess+_request.xml( ##请求模板##)
            String templatePath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.DocumentAccess.ServiceName+ TransferConstants._REQUEST;

            // With Version "2.0" the path is the template root, then 2.0, the slash constant, the
            // service name and the request suffix.
            String requestBody = XmlUtil.transferXML(templatePath, param);

            //请求

            String responseBody = InvokeService.invoke(param.Protocol, param.Version, param.Url, Service.GetActionByVersion(param.Version, Service.DocumentAccess), requestBody);

            // No try/catch: errors from templating or the call propagate, and the reply is
            // returned unparsed.
            return responseBody;

        }

    }
}
