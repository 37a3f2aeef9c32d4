/*
 * Sends a pathology application query. The parameter object is merged into the XML request
 * template for its version, the result is sent through InvokeService with the action chosen for
 * that version, and the raw response text is returned without being parsed.
 */
using System;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.applyinfo.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.applyinfo.service
{
    public class PathologyAppInfoQueryService : CommonRequestService<PathologyAppInfoQueryParam>
    {
        public string Request(PathologyAppInfoQueryParam param)
        {
            // The template path is REQUEST_TEMPLATE_PATH, then Version, SLASH, the service name
            // and _REQUEST. A null Version concatenates as empty, which leaves the path without
            // that segment.
            String requestXmlPath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version
                    + TransferConstants.SLASH + Service.PathologyAppInfoQuery.ServiceName + TransferConstants._REQUEST;

            String requestXmlStr = XmlUtil.transferXML(requestXmlPath, param);

            // No exception is caught here, so any failure from the template merge or from the call
            // reaches the caller.
            String responseString = InvokeService.invoke(param.Protocol, param.Version,
                    param.Url, Service.GetActionByVersion(param.Version, Service.PathologyAppInfoQuery), requestXmlStr);
            return responseString;
        }
    }
}
