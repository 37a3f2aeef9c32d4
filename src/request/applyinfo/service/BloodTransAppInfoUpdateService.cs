/*
 * Follows the same flow as the other applyinfo services, for BloodTransAppInfoUpdate: a template
 * path from version and service name, XML built from the parameter object, then one invoke call
 * whose reply is returned.
 */
using System;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.applyinfo.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.applyinfo.service
{
	public class BloodTransAppInfoUpdateService : CommonRequestService<BloodTransAppInfoUpdateParam>
	{
		public string Request(BloodTransAppInfoUpdateParam param)
		{
			string xmlPath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.BloodTransAppInfoUpdate.ServiceName + TransferConstants._REQUEST;
			string xml = XmlUtil.transferXML(xmlPath, param);
			// Nothing is caught here, so failures in templating or in the call reach the caller.
			string invoke = InvokeService.invoke(param.Protocol, param.Version, param.Url, Service.GetActionByVersion(param.Version, Service.BloodTransAppInfoUpdate), xml);
			return invoke;
		}

		public BloodTransAppInfoUpdateService()
		{
		}
	}
}
