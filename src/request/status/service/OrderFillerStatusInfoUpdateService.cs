/*
 * Sends an order-filler status update: renders the versioned template from the parameter object,
 * looks up the action for that Version and returns the reply as received.
 */
using System;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.status.param;
using transfer.com.solviria.transfer.utils;
using transfer.com.solviria.transfer.common;

namespace transfer.com.solviria.transfer.request.status.service
{
    public class OrderFillerStatusInfoUpdateService : CommonRequestService<OrderFillerStatusInfoUpdateParam>
    {
        public string Request(OrderFillerStatusInfoUpdateParam param)
        {
            // With a null Version the concatenation drops the version segment rather than
            // throwing, since C# treats null as empty here.
            String tempatePath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.OrderFillerStatusInfoUpdate.ServiceName + TransferConstants._REQUEST;
            String request = XmlUtil.transferXML(tempatePath, param);

            string actionServiceName = Service.GetActionByVersion(param.Version, Service.OrderFillerStatusInfoUpdate);

            string result = InvokeService.invoke(param.Protocol, param.Version, param.Url, actionServiceName, request);
            return result;
        }
    }
}
