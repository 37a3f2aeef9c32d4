/*
 * Builds a request string from a template chosen by Version and the query service name, then
 * invokes Url over Protocol with the action for that Version and returns the reply unchanged.
 */
using System;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.utils;
using transfer.com.solviria.transfer.request.seedoctor.param;
namespace transfer.com.solviria.transfer.request.seedoctor.service
{
    public class TransferInfoQueryService : CommonRequestService<TransferInfoQueryParam>
    {
        public string Request(TransferInfoQueryParam param)
            {
            // A null Version concatenates as an empty string, dropping the version segment from
            // the path instead of throwing.
            string templatePath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.TransferInfoQuery.ServiceName + TransferConstants._REQUEST;
            string requestStr = XmlUtil.transferXML(templatePath, param);
            string result = InvokeService.invoke(param.Protocol, param.Version, param.Url, Service.GetActionByVersion(param.Version, Service.TransferInfoQuery), requestStr);
            return result;
        }
    }
}
