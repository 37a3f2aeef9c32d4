/*
 * Sends a patient registration by filling the version's register template from the parameter
 * object with XmlUtil.transferXML and passing the result to InvokeService.invoke. Nothing is
 * caught here, so a failure in either call reaches the caller.
 */
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.patientinfo.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.patientinfo.service
{
    public class PatientInfoRegisterService : CommonRequestService<PatientInfoRegisterParam>
    {
        public string Request(PatientInfoRegisterParam param)
        {
            // Version appears in both the template path and the action lookup, so changing it
            // moves both together. A null param throws on this first member access.
            string templateFile = TransferConstants.REQUEST_TEMPLATE_PATH
                + param.Version
                + TransferConstants.SLASH
                + Service.PatientInfoRegister.ServiceName
                + TransferConstants._REQUEST;
            string paramString = XmlUtil.transferXML(templateFile, param);
            string responseString = InvokeService.invoke(
                param.Protocol,
                param.Version,
                param.Url,
                Service.GetActionByVersion(param.Version, Service.PatientInfoRegister),
                paramString);
            return responseString;
        }
    }
}
