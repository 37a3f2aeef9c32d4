/*
 * Sends a patient query in three steps. It builds the path to the version's query template, fills
 * it from the parameter object with XmlUtil.transferXML, and sends the result with
 * InvokeService.invoke using the parameter's Protocol, Version and Url. The reply string is
 * returned as received.
 */
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.patientinfo.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.patientinfo.service
{
    public class PatientInfoQueryService : CommonRequestService<PatientInfoQueryParam>
    {
        public string Request(PatientInfoQueryParam param)
        {
            // With Version "v2", the path is REQUEST_TEMPLATE_PATH + "v2" + SLASH + the query
            // service name + _REQUEST; that same Version then chooses the action.
            string templateFile = TransferConstants.REQUEST_TEMPLATE_PATH
                + param.Version
                + TransferConstants.SLASH
                + Service.PatientInfoQuery.ServiceName
                + TransferConstants._REQUEST;
            string paramString = XmlUtil.transferXML(templateFile, param);
            string responseString = InvokeService.invoke(
                param.Protocol,
                param.Version,
                param.Url,
                Service.GetActionByVersion(param.Version, Service.PatientInfoQuery),
                paramString);
            return responseString;
        }
    }
}
