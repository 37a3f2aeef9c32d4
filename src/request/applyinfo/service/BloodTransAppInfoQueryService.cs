/*
 * Renders the BloodTransAppInfoQuery request template for the caller's version and sends the XML
 * through InvokeService, passing the reply string straight back.
 */
using System;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.applyinfo.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.applyinfo.service
{
	public class BloodTransAppInfoQueryService : CommonRequestService<BloodTransAppInfoQueryParam>
	{
		public string Request(BloodTransAppInfoQueryParam param)
		{
			// The path is built in this order: template root, version, slash, service name,
			// request suffix.
			string xmlPath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.BloodTransAppInfoQuery.ServiceName + TransferConstants._REQUEST;
			string xml = XmlUtil.transferXML(xmlPath, param);
			// The same Version also selects the action, so template and action always come from
			// one version value.
			string invoke = InvokeService.invoke(param.Protocol, param.Version, param.Url, Service.GetActionByVersion(param.Version, Service.BloodTransAppInfoQuery), xml);
			return invoke;
		}

		public BloodTransAppInfoQueryService()
		{
		}
	}
}
