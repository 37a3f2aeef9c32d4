/*
 * Sends an exam-status update: renders the template for the given Version with the parameter
 * object, resolves the versioned action name and returns whatever string the call yields.
 */
using System;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.status.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.status.service
{
    public class ExamStatusInfoUpdateService : CommonRequestService<ExamStatusInfoUpdateParam>
    {
        public string Request(ExamStatusInfoUpdateParam param)
        {
            String tempatePath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.ExamStatusInfoUpdate.ServiceName + TransferConstants._REQUEST;
            String request = XmlUtil.transferXML(tempatePath, param);

            // Template and action are both keyed by the same param.Version value, so the XML and
            // the action come from one version.
            string actionServiceName = Service.GetActionByVersion(param.Version, Service.ExamStatusInfoUpdate);

            string result = InvokeService.invoke(param.Protocol, param.Version, param.Url, actionServiceName, request);
            return result;
        }
    }
}
