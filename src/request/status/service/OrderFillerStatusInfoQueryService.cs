/*
 * Queries order-filler status: the parameter object fills the request template chosen by Version,
 * the same Version selects the action name, and the reply string is passed back untouched.
 */
using System;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.status.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.status.service
{
    public class OrderFillerStatusInfoQueryService : CommonRequestService<OrderFillerStatusInfoQueryParam>
    {
        public string Request(OrderFillerStatusInfoQueryParam param)
        {
            String tempatePath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.OrderFillerStatusInfoQuery.ServiceName + TransferConstants._REQUEST;
            String request = XmlUtil.transferXML(tempatePath, param);

            string actionServiceName = Service.GetActionByVersion(param.Version, Service.OrderFillerStatusInfoQuery);

            // No error handling wraps the call; exceptions from the invoke propagate to the
            // caller.
            string result = InvokeService.invoke(param.Protocol, param.Version, param.Url, actionServiceName, request);
            return result;
        }
    }
}
