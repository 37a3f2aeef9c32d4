/*
 * Queries operation status: builds the request XML from the versioned template and the parameter
 * object, picks the action for that Version and returns the raw reply.
 */
using System;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.status.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.status.service
{
    public class OperationStatusInfoQueryService : CommonRequestService<OperationStatusInfoQueryParam>
    {
        public string Request(OperationStatusInfoQueryParam param)
        {
            String tempatePath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.OperationStatusInfoQuery.ServiceName + TransferConstants._REQUEST;
            // The XML is built before the action lookup; neither step depends on the other's
            // result.
            String request = XmlUtil.transferXML(tempatePath, param);

            string actionServiceName = Service.GetActionByVersion(param.Version, Service.OperationStatusInfoQuery);

            string result = InvokeService.invoke(param.Protocol, param.Version, param.Url, actionServiceName, request);
            return result;
        }
    }
}
