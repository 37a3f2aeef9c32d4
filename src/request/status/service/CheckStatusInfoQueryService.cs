/*
 * Sends a check-status query: fills the versioned request template from the parameter object,
 * looks up the action name for that version, invokes the service and returns its reply string
 * unparsed.
 */
using System;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.status.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.status.service
{
    public class CheckStatusInfoQueryService : CommonRequestService<CheckStatusInfoQueryParam>
    {
        public string Request(CheckStatusInfoQueryParam param)
        {
            // A null Version concatenates as empty, giving a path with no version segment instead
            // of an exception.
            String tempatePath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.CheckStatusInfoQuery.ServiceName + TransferConstants._REQUEST;
            String request = XmlUtil.transferXML(tempatePath, param);

            string actionServiceName = Service.GetActionByVersion(param.Version, Service.CheckStatusInfoQuery);

            string result = InvokeService.invoke(param.Protocol, param.Version, param.Url, actionServiceName, request);
            return result;
        }
    }
}
