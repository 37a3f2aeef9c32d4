/*
 * Renders the ExamAppInfoAdd request template from the parameter object and sends it through
 * InvokeService with protocol, URL and version-selected action, returning the raw reply.
 */
using System;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.applyinfo.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.applyinfo.service
{
	public class ExamAppInfoAddService : CommonRequestService<ExamAppInfoAddParam>
	{
		public string Request(ExamAppInfoAddParam param)
		{
			string xmlPath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.ExamAppInfoAdd.ServiceName + TransferConstants._REQUEST;
			string xml = XmlUtil.transferXML(xmlPath, param);
			string invoke = InvokeService.invoke(param.Protocol, param.Version, param.Url, Service.GetActionByVersion(param.Version, Service.ExamAppInfoAdd), xml);
			// Exceptions from the templating or the call are not caught and reach the caller.
			return invoke;
		}

		public ExamAppInfoAddService()
		{
		}
	}
}
