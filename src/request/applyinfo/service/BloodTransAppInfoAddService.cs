/*
 * Fills the versioned XML request template of the BloodTransAppInfoAdd service from the parameter
 * object, sends it with the caller's protocol, URL and version-chosen action, and returns the
 * reply string as received.
 */
using System;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.applyinfo.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.applyinfo.service
{
	public class BloodTransAppInfoAddService : CommonRequestService<BloodTransAppInfoAddParam>
	{
		public string Request(BloodTransAppInfoAddParam param)
		{
			// Version picks the template folder; a null Version concatenates as empty, which drops
			// that folder from the path.
			string xmlPath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.BloodTransAppInfoAdd.ServiceName + TransferConstants._REQUEST;
			string xml = XmlUtil.transferXML(xmlPath, param);
			string invoke = InvokeService.invoke(param.Protocol, param.Version, param.Url, Service.GetActionByVersion(param.Version, Service.BloodTransAppInfoAdd), xml);
			return invoke;
		}

		public BloodTransAppInfoAddService()
		{
		}
	}
}
