/*
 * Turns an ExamAppInfoQuery parameter object into request XML using the template for its version,
 * sends it, and returns the reply string unchanged.
 */
using System;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.applyinfo.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.applyinfo.service
{
	public class ExamAppInfoQueryService : CommonRequestService<ExamAppInfoQueryParam>
	{
		public string Request(ExamAppInfoQueryParam param)
		{
			// The parts run template root, version, slash, service name, request suffix, so a
			// different version switches to another template folder.
			string xmlPath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.ExamAppInfoQuery.ServiceName + TransferConstants._REQUEST;
			string xml = XmlUtil.transferXML(xmlPath, param);
			string invoke = InvokeService.invoke(param.Protocol, param.Version, param.Url, Service.GetActionByVersion(param.Version, Service.ExamAppInfoQuery), xml);
			return invoke;
		}

		public ExamAppInfoQueryService()
		{
		}
	}
}
