/*
 * Adds an operation schedule entry: fills the versioned request template from the parameter
 * object, resolves the action for that version and returns the reply unparsed.
 */
using System;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.status.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.status.service
{
    public class OperationScheduleInfoAddService : CommonRequestService<OperationScheduleInfoAddParam>
    {
        public string Request(OperationScheduleInfoAddParam param)
        {
            String tempatePath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.OperationScheduleInfoAdd.ServiceName + TransferConstants._REQUEST;
            String request = XmlUtil.transferXML(tempatePath, param);

            string actionServiceName = Service.GetActionByVersion(param.Version, Service.OperationScheduleInfoAdd);

            // Apart from the XML and action, the call takes Protocol, Version and Url straight
            // from the parameter object.
            string result = InvokeService.invoke(param.Protocol, param.Version, param.Url, actionServiceName, request);
            return result;
        }
    }
}
