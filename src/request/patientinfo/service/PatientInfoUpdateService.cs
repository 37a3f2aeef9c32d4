/*
 * Sends a patient update through the same steps as the other patient info services. It builds the
 * version's update template path, fills it with XmlUtil.transferXML, sends it with
 * InvokeService.invoke and returns the reply string unchanged.
 */
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.patientinfo.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.patientinfo.service
{
    public class PatientInfoUpdateService : CommonRequestService<PatientInfoUpdateParam>
    {
        public string Request(PatientInfoUpdateParam param)
        {
            // A null Version adds nothing between REQUEST_TEMPLATE_PATH and SLASH, because C#
            // concatenates null as an empty string; Service.GetActionByVersion then receives that
            // same null.
            string templateFile = TransferConstants.REQUEST_TEMPLATE_PATH
                + param.Version
                + TransferConstants.SLASH
                + Service.PatientInfoUpdate.ServiceName
                + TransferConstants._REQUEST;
            string paramString = XmlUtil.transferXML(templateFile, param);
            string responseString = InvokeService.invoke(
                param.Protocol,
                param.Version,
                param.Url,
                Service.GetActionByVersion(param.Version, Service.PatientInfoUpdate),
                paramString);
            return responseString;
        }
    }
}
