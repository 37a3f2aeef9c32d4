/*
 * Describes one time slot of a SchedulerParam entry: resource type code and name, a count, a
 * roster start and end, a remaining number and an ExpandMap, all settable with no checks.
 */
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.appointment.param
{
	public class TimePeriodInfo
	{
		private string resourceTypeCode;

		private string resourceTypeName;

		/// <summary>
		/// ResourceCount and RemainingNumber are strings; nothing parses them or ensures the
		/// remaining number does not exceed the count.
		/// </summary>
		private string resourceCount;

		/// <summary>
		/// Start and end are not compared, so a reversed slot is stored unchanged.
		/// </summary>
		private string rosterTimeStart;

		private string rosterTimeEnd;

		private string remainingNumber;

		private Dictionary<string, object> expandMap;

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

		public string ResourceCount
		{
			get
			{
				return this.resourceCount;
			}
			set
			{
				this.resourceCount = value;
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

		public string RemainingNumber
		{
			get
			{
				return this.remainingNumber;
			}
			set
			{
				this.remainingNumber = value;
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

		/// <summary>
		/// All fields start null.
		/// </summary>
		public TimePeriodInfo()
		{
		}
	}
}
