/*
 * Holds the filter values for an outpatient appointment status query: the connection and header
 * strings, then QueryId, ResultUpper, the status pair, OutPatId and an ExpandMap. The properties
 * are unchecked pass-throughs over private fields, and the parameterless constructor leaves every
 * field null.
 */
using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.appointment.param
{
	public class OutPatientAppointStatusInfoQueryParam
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
		/// QueryId is a field of its own, with no tie to the Id or ReservationId fields of the add
		/// and update types.
		/// </summary>
		private string queryId;

		/// <summary>
		/// ResultUpper is a string like the rest; nothing in this class parses it or applies a
		/// bound.
		/// </summary>
		private string resultUpper;

		/// <summary>
		/// Code and name are stored independently, so either may be set without the other.
		/// </summary>
		private string reservationStatusCode;

		private string reservationStatusName;

		private string outPatId;

		/// <summary>
		/// Null until a caller assigns a dictionary; the getter returns that same reference, not a
		/// copy.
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

		public string QueryId
		{
			get
			{
				return this.queryId;
			}
			set
			{
				this.queryId = value;
			}
		}

		public string ResultUpper
		{
			get
			{
				return this.resultUpper;
			}
			set
			{
				this.resultUpper = value;
			}
		}

		public string ReservationStatusCode
		{
			get
			{
				return this.reservationStatusCode;
			}
			set
			{
				this.reservationStatusCode = value;
			}
		}

		public string ReservationStatusName
		{
			get
			{
				return this.reservationStatusName;
			}
			set
			{
				this.reservationStatusName = value;
			}
		}

		public string OutPatId
		{
			get
			{
				return this.outPatId;
			}
			set
			{
				this.outPatId = value;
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

		public OutPatientAppointStatusInfoQueryParam()
		{
		}
	}
}
