/*
 * Holds an update request for source and schedule information with the same fields as
 * SourceAndScheduleInfoAddParam: header strings, scheduler code and name, and a SchedulerParam
 * list whose entries carry TimePeriodInfo lists. It is a separate class with no shared base, and
 * its properties store whatever they are given without checks.
 */
using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.appointment.param
{
	public class SourceAndScheduleInfoUpdateParam
	{
		private string url;

		private string version;

		private string protocol;

		private string userName;

		private string passWord;

		private string requestId;

		private string requestTime;

		private string receiverCode;

		private string senderCode;

		private string schedulerCode;

		private string schedulerName;

		/// <summary>
		/// No list is created here, so SchedulerParamList is null until a caller assigns one.
		/// </summary>
		private List<SchedulerParam> schedulerParamList;

		/// <summary>
		/// ExpandMap defaults to null and holds values typed as object, so any entry type is
		/// accepted.
		/// </summary>
		private Dictionary<string, object> expandMap;

		public string Url
		{
			get
			{
				return this.url;
			}
			set
			{
				this.url = value;
			}
		}

		public string Version
		{
			get
			{
				return this.version;
			}
			set
			{
				this.version = value;
			}
		}

		public string Protocol
		{
			get
			{
				return this.protocol;
			}
			set
			{
				this.protocol = value;
			}
		}

		public string UserName
		{
			get
			{
				return this.userName;
			}
			set
			{
				this.userName = value;
			}
		}

		public string PassWord
		{
			get
			{
				return this.passWord;
			}
			set
			{
				this.passWord = value;
			}
		}

		/// <summary>
		/// RequestTime is declared ahead of RequestId here, the reverse of the add type; each still
		/// reads and writes only its own field.
		/// </summary>
		public string RequestTime
		{
			get
			{
				return this.requestTime;
			}
			set
			{
				this.requestTime = value;
			}
		}

		public string RequestId
		{
			get
			{
				return this.requestId;
			}
			set
			{
				this.requestId = value;
			}
		}

		public string ReceiverCode
		{
			get
			{
				return this.receiverCode;
			}
			set
			{
				this.receiverCode = value;
			}
		}

		public string SenderCode
		{
			get
			{
				return this.senderCode;
			}
			set
			{
				this.senderCode = value;
			}
		}

		public string SchedulerCode
		{
			get
			{
				return this.schedulerCode;
			}
			set
			{
				this.schedulerCode = value;
			}
		}

		public string SchedulerName
		{
			get
			{
				return this.schedulerName;
			}
			set
			{
				this.schedulerName = value;
			}
		}

		/// <summary>
		/// The getter returns the stored list itself, so edits made through it change this object.
		/// </summary>
		public List<SchedulerParam> SchedulerParamList
		{
			get
			{
				return this.schedulerParamList;
			}
			set
			{
				this.schedulerParamList = value;
			}
		}

		public Dictionary<string, object> ExpandMap
		{
			get
			{
				return this.expandMap;
			}
			set
			{
				this.expandMap = value;
			}
		}

		public SourceAndScheduleInfoUpdateParam()
		{
		}
	}
}
