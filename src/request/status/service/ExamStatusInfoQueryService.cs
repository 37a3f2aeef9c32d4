/*
 * Runs an exam-status query: the parameter object fills the request template chosen by its
 * Version, the same Version selects the action name, and the raw reply string is returned.
 */
using System;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.status.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.status.service
{
    public class ExamStatusInfoQueryService : CommonRequestService<ExamStatusInfoQueryParam>
    {
        public string Request(ExamStatusInfoQueryParam param)
        {
            // Path order is template root, Version, slash, service name, request suffix, so each
            // version reads its own template file.
            String tempatePath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.ExamStatusInfoQuery.ServiceName + TransferConstants._REQUEST;
            String request = XmlUtil.transferXML(tempatePath, param);

            string actionServiceName = Service.GetActionByVersion(param.Version, Service.ExamStatusInfoQuery);

            string result = InvokeService.invoke(param.Protocol, param.Version, param.Url, actionServiceName, request);
            return result;
        }
    }
}
