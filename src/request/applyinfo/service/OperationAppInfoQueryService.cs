/*
 * Renders the OperationAppInfoQuery template for the caller's version from the parameter object
 * and sends it with protocol, URL and version-selected action, returning the raw reply string.
 */
using System;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.applyinfo.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.applyinfo.service
{
	public class OperationAppInfoQueryService : CommonRequestService<OperationAppInfoQueryParam>
	{
		public string Request(OperationAppInfoQueryParam param)
		{
			// Order matters: template root, version, slash, service name, then the request suffix.
			string xmlPath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.OperationAppInfoQuery.ServiceName + TransferConstants._REQUEST;
			string xml = XmlUtil.transferXML(xmlPath, param);
			// Failures in the call are not caught and propagate to the caller.
			string invoke = InvokeService.invoke(param.Protocol, param.Version, param.Url, Service.GetActionByVersion(param.Version, Service.OperationAppInfoQuery), xml);
			return invoke;
		}

		public OperationAppInfoQueryService()
		{
		}
	}
}
