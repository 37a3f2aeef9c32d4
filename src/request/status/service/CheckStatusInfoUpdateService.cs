/*
 * Sends a check-status update: renders the versioned template from the parameter object, resolves
 * the action for that version and returns the reply unchanged.
 */
using System;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.status.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.status.service
{
    public class CheckStatusInfoUpdateService : CommonRequestService<CheckStatusInfoUpdateParam>
    {
        public string Request(CheckStatusInfoUpdateParam param)
        {
            String tempatePath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.CheckStatusInfoUpdate.ServiceName + TransferConstants._REQUEST;
            String request = XmlUtil.transferXML(tempatePath, param);

            string actionServiceName = Service.GetActionByVersion(param.Version, Service.CheckStatusInfoUpdate);

            // No try/catch surrounds the call, so any exception from the template step or the
            // invoke propagates to the caller.
            string result = InvokeService.invoke(param.Protocol, param.Version, param.Url, actionServiceName, request);
            return result;
        }
    }
}
