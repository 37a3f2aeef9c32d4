/*
 * Builds PathologyAppInfoAdd request XML from the template chosen by version and service name,
 * sends it through InvokeService with the version-selected action, and returns the reply as
 * received.
 */
using System;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.applyinfo.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.applyinfo.service
{
	public class PathologyAppInfoAddService : CommonRequestService<PathologyAppInfoAddParam>
	{
		public string Request(PathologyAppInfoAddParam param)
		{
			string xmlPath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.PathologyAppInfoAdd.ServiceName + TransferConstants._REQUEST;
			string xml = XmlUtil.transferXML(xmlPath, param);
			// Template folder and action both come from param.Version, and no exception is caught
			// here.
			string invoke = InvokeService.invoke(param.Protocol, param.Version, param.Url, Service.GetActionByVersion(param.Version, Service.PathologyAppInfoAdd), xml);
			return invoke;
		}

		public PathologyAppInfoAddService()
		{
		}
	}
}
