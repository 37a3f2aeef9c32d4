/*
 * Queries operation schedules: the parameter object fills the request template under its Version,
 * the matching action name is looked up, and the reply string is returned as is.
 */
using System;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.status.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.status.service
{
    public class OperationScheduleInfoQueryService : CommonRequestService<OperationScheduleInfoQueryParam>
    {
        public string Request(OperationScheduleInfoQueryParam param)
        {
            String tempatePath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.OperationScheduleInfoQuery.ServiceName + TransferConstants._REQUEST;
            String request = XmlUtil.transferXML(tempatePath, param);

            string actionServiceName = Service.GetActionByVersion(param.Version, Service.OperationScheduleInfoQuery);

            // The reply is returned without parsing, so callers handle any error content in the
            // string themselves.
            string result = InvokeService.invoke(param.Protocol, param.Version, param.Url, actionServiceName, request);
            return result;
        }
    }
}
