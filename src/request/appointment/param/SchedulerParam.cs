/*
 * Describes one scheduling entry, with department, resource level, profession category and
 * visiting doctor strings, plus a list of TimePeriodInfo slots and an ExpandMap.
 * SourceAndScheduleInfoAddParam and SourceAndScheduleInfoUpdateParam hold lists of these, which
 * makes it the middle level of a three-level tree. It has no logic: every property passes straight
 * through to its field.
 */
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.appointment.param
{
	public class SchedulerParam
	{
		private string id;

		private string deptCode;

		private string deptName;

		/// <summary>
		/// ResourcesCount is a string and is not compared with the number of items in
		/// TimePeriodInfoList or with their ResourceCount values.
		/// </summary>
		private string resourcesCount;

		/// <summary>
		/// DeptId, DeptCode and DeptName are separate, and nothing here keeps them matched.
		/// </summary>
		private string deptId;

		private string resourceLevelCode;

		private string resourceLevelName;

		private string visitingDoctorCode;

		private string professionCategoryCode;

		private string professionCategoryName;

		/// <summary>
		/// Doctor code, card number and name are three independent strings.
		/// </summary>
		private string visitingDoctorCardNo;

		private string visitingDoctorName;

		/// <summary>
		/// Null until a list is assigned; both an empty list and a null one are accepted.
		/// </summary>
		private List<TimePeriodInfo> timePeriodInfoList;

		private Dictionary<string, object> expandMap;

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

		public string DeptCode
		{
			get
			{
				return this.deptCode;
			}
			set
			{
				this.deptCode = value;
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

		public string ResourcesCount
		{
			get
			{
				return this.resourcesCount;
			}
			set
			{
				this.resourcesCount = value;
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

		public string ResourceLevelCode
		{
			get
			{
				return this.resourceLevelCode;
			}
			set
			{
				this.resourceLevelCode = value;
			}
		}

		public string ResourceLevelName
		{
			get
			{
				return this.resourceLevelName;
			}
			set
			{
				this.resourceLevelName = value;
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

		public string ProfessionCategoryCode
		{
			get
			{
				return this.professionCategoryCode;
			}
			set
			{
				this.professionCategoryCode = value;
			}
		}

		public string ProfessionCategoryName
		{
			get
			{
				return this.professionCategoryName;
			}
			set
			{
				this.professionCategoryName = value;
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

		/// <summary>
		/// Returns the stored list reference, so slots added through it belong to this entry.
		/// </summary>
		public List<TimePeriodInfo> TimePeriodInfoList
		{
			get
			{
				return this.timePeriodInfoList;
			}
			set
			{
				this.timePeriodInfoList = value;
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

		public SchedulerParam()
		{
		}
	}
}
