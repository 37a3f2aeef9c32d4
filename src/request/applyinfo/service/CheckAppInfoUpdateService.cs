/*
 * Fills the CheckAppInfoUpdate template for the requested version from the parameter object and
 * passes the XML, with the version-chosen action, to InvokeService, returning its reply.
 */
using System;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.applyinfo.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.applyinfo.service
{
	public class CheckAppInfoUpdateService : CommonRequestService<CheckAppInfoUpdateParam>
	{
		public string Request(CheckAppInfoUpdateParam param)
		{
			// A null Version adds nothing to the concatenation, which leaves the service name
			// right after the slash.
			string xmlPath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.CheckAppInfoUpdate.ServiceName + TransferConstants._REQUEST;
			string xml = XmlUtil.transferXML(xmlPath, param);
			string invoke = InvokeService.invoke(param.Protocol, param.Version, param.Url, Service.GetActionByVersion(param.Version, Service.CheckAppInfoUpdate), xml);
			return invoke;
		}

		public CheckAppInfoUpdateService()
		{
		}
	}
}
