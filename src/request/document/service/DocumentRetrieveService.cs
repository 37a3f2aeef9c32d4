/*
 * Turns a DocumentRetrieveParam into one outbound call. It builds the retrieve template path from
 * Version, fills it from the parameter object with XmlUtil.transferXML, invokes the endpoint with
 * the action chosen for that version, and returns the raw reply.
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
    public class DocumentRetrieveService :CommonRequestService<DocumentRetrieveParam>
    {
        public String Request(DocumentRetrieveParam param)
        {
            //获取请求报文模板路径+Version+/+DocumentRetrieve+_request.xml( ##请求模板##)
            String templatePath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.DocumentRetrieve.ServiceName+ TransferConstants._REQUEST;

            // A null Version drops the version folder from the concatenated path, while the same
            // null still goes to Service.GetActionByVersion.
            String requestBody = XmlUtil.transferXML(templatePath, param);

            //请求

            String responseBody = InvokeService.invoke(param.Protocol, param.Version, param.Url, Service.GetActionByVersion(param.Version, Service.DocumentRetrieve), requestBody);

            // Exceptions from templating or invocation are not caught here; the reply string is
            // passed back as received.
            return responseBody;

        }

    }
}
