/*
 * Turns a PatientInfoMergeParam into a request string through a version-specific template, sends
 * it with InvokeService.invoke and returns the reply unchanged. It has no error handling of its
 * own.
 */
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.patientinfo.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.patientinfo.service
{
    public class PatientInfoMergeService : CommonRequestService<PatientInfoMergeParam>
    {
        public string Request(PatientInfoMergeParam param)
        {
            // With Version "v1", the path is REQUEST_TEMPLATE_PATH + "v1" + SLASH + the merge
            // service name + _REQUEST. A null Version concatenates as empty, and a null param
            // throws here.
            string templateFile = TransferConstants.REQUEST_TEMPLATE_PATH
                + param.Version
                + TransferConstants.SLASH
                + Service.PatientInfoMerge.ServiceName
                + TransferConstants._REQUEST;
            string paramString = XmlUtil.transferXML(templateFile, param);
            string responseString = InvokeService.invoke(
                param.Protocol,
                param.Version,
                param.Url,
                Service.GetActionByVersion(param.Version, Service.PatientInfoMerge),
                paramString);
            return responseString;
        }
    }
}
