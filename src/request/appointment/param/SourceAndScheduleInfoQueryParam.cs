/*
 * Holds the filter values for a source and schedule query as flat strings: the connection and
 * header block, then Id, a roster time range, department, visiting doctor and resource type
 * fields, plus an ExpandMap. Unlike the add and update types it has no SchedulerParam list; the
 * same kinds of values appear here as single top-level fields. No property checks or converts
 * anything, and all fields start null.
 */
using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.appointment.param
{
	public class SourceAndScheduleInfoQueryParam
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

		/// <summary>
		/// Id is a plain string of this object, separate from the Id of any SchedulerParam.
		/// </summary>
		private string id;

		/// <summary>
		/// The range bounds are strings and are never compared or parsed, so an empty, partial or
		/// reversed range is stored as given.
		/// </summary>
		private string rosterTimeStart;

		private string rosterTimeEnd;

		/// <summary>
		/// DeptId and DeptName are set separately; no code here derives one from the other.
		/// </summary>
		private string deptId;

		private string deptName;

		/// <summary>
		/// VisitingDoctorCode, VisitingDoctorCardNo and VisitingDoctorName are independent, and any
		/// of them may be left null.
		/// </summary>
		private string visitingDoctorCode;

		private string visitingDoctorCardNo;

		private string visitingDoctorName;

		/// <summary>
		/// Resource type code and name share their names with the TimePeriodInfo fields but are
		/// separate values on this object.
		/// </summary>
		private string resourceTypeCode;

		private string resourceTypeName;

		/// <summary>
		/// Null until assigned; the getter hands out the stored dictionary, not a copy.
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

		public string Id
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}

		public string RosterTimeStart
		{
			get
			{
				return this.rosterTimeStart;
			}
			set
			{
				this.rosterTimeStart = value;
			}
		}

		public string RosterTimeEnd
		{
			get
			{
				return this.rosterTimeEnd;
			}
			set
			{
				this.rosterTimeEnd = value;
			}
		}

		public string DeptId
		{
			get
			{
				return this.deptId;
			}
			set
			{
				this.deptId = value;
			}
		}

		public string DeptName
		{
			get
			{
				return this.deptName;
			}
			set
			{
				this.deptName = value;
			}
		}

		public string VisitingDoctorCode
		{
			get
			{
				return this.visitingDoctorCode;
			}
			set
			{
				this.visitingDoctorCode = value;
			}
		}

		public string VisitingDoctorCardNo
		{
			get
			{
				return this.visitingDoctorCardNo;
			}
			set
			{
				this.visitingDoctorCardNo = value;
			}
		}

		public string VisitingDoctorName
		{
			get
			{
				return this.visitingDoctorName;
			}
			set
			{
				this.visitingDoctorName = value;
			}
		}

		public string ResourceTypeCode
		{
			get
			{
				return this.resourceTypeCode;
			}
			set
			{
				this.resourceTypeCode = value;
			}
		}

		public string ResourceTypeName
		{
			get
			{
				return this.resourceTypeName;
			}
			set
			{
				this.resourceTypeName = value;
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

		public SourceAndScheduleInfoQueryParam()
		{
		}
	}
}
