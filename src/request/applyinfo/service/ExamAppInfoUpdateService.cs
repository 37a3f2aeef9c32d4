/*
 * Fills the ExamAppInfoUpdate request template for the caller's version from the parameter object,
 * sends the XML through InvokeService, and hands the reply back unparsed.
 */
using System;
using transfer.com.solviria.transfer.common;
using transfer.com.solviria.transfer.invoke;
using transfer.com.solviria.transfer.request.applyinfo.param;
using transfer.com.solviria.transfer.utils;

namespace transfer.com.solviria.transfer.request.applyinfo.service
{
	public class ExamAppInfoUpdateService : CommonRequestService<ExamAppInfoUpdateParam>
	{
		public string Request(ExamAppInfoUpdateParam param)
		{
			string xmlPath = TransferConstants.REQUEST_TEMPLATE_PATH + param.Version + TransferConstants.SLASH + Service.ExamAppInfoUpdate.ServiceName + TransferConstants._REQUEST;
			string xml = XmlUtil.transferXML(xmlPath, param);
			// The action comes from the same Version that chose the template, keeping the two
			// matched for one call.
			string invoke = InvokeService.invoke(param.Protocol, param.Version, param.Url, Service.GetActionByVersion(param.Version, Service.ExamAppInfoUpdate), xml);
			return invoke;
		}

		public ExamAppInfoUpdateService()
		{
		}
	}
}
