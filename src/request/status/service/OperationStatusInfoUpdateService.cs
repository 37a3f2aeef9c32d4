/*
 * Sends an operation status update: renders the request template for the given Version with the
 * parameter object, resolves the versioned action and returns the reply string unchanged.
 */
using System;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.status.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.status.service
{
    public class OperationStatusInfoUpdateService : CommonRequestService<OperationStatusInfoUpdateParam>
    {
        public string Request(OperationStatusInfoUpdateParam param)
        {
            // Path order is template root, Version, slash, service name and request suffix, so
            // each version keeps its own template file.
            String tempatePath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.OperationStatusInfoUpdate.ServiceName + TransferConstants._REQUEST;
            String request = XmlUtil.transferXML(tempatePath, param);

            string actionServiceName = Service.GetActionByVersion(param.Version, Service.OperationStatusInfoUpdate);

            string result = InvokeService.invoke(param.Protocol, param.Version, param.Url, actionServiceName, request);
            return result;
        }
    }
}
