/*
 * Updates an operation schedule: renders the versioned template with the parameter object,
 * resolves the action for the same version and returns the reply unchanged.
 */
using System;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.status.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.status.service
{
    public class OperationScheduleInfoUpdateService : CommonRequestService<OperationScheduleInfoUpdateParam>
    {
        public string Request(OperationScheduleInfoUpdateParam param)
        {
            // A null Version concatenates as an empty string, so the path simply lacks its version
            // segment; no check stops that before the template is read.
            String tempatePath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.OperationScheduleInfoUpdate.ServiceName + TransferConstants._REQUEST;
            String request = XmlUtil.transferXML(tempatePath, param);

            string actionServiceName = Service.GetActionByVersion(param.Version, Service.OperationScheduleInfoUpdate);

            string result = InvokeService.invoke(param.Protocol, param.Version, param.Url, actionServiceName, request);
            return result;
        }
    }
}
