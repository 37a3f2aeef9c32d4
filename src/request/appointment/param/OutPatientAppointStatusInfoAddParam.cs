/*
 * Holds one outpatient appointment status add request as mutable strings plus an open ExpandMap.
 * Every property is a plain get/set over its private field with no check or conversion, so nulls,
 * empty values and badly formatted times are kept exactly as given. The class declares no base
 * type and no behaviour, so any rule about which fields are required or how they relate lives in
 * whatever reads it.
 */
using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.appointment.param
{
	public class OutPatientAppointStatusInfoAddParam
	{
		/// <summary>
		/// Url, Version and Protocol carry the same names that the applyinfo services in this
		/// document read to build a template path and make the call.
		/// </summary>
		private string url;

		private string version;

		private string protocol;

		/// <summary>
		/// Credentials sit in plain string fields, and the getters return them unchanged.
		/// </summary>
		private string userName;

		private string passWord;

		/// <summary>
		/// RequestId and RequestTime are not generated here; they stay null until a caller sets
		/// them.
		/// </summary>
		private string requestId;

		private string requestTime;

		private string receiverCode;

		private string senderCode;

		private string reservationId;

		/// <summary>
		/// Every time value here is a string, so no format, time zone or ordering is checked.
		/// </summary>
		private string reservationTime;

		private string outPatId;

		private string identityCardNo;

		private string patientName;

		private string reservationCreateTime;

		/// <summary>
		/// Id is kept apart from ReservationId; setting one never fills the other.
		/// </summary>
		private string id;

		/// <summary>
		/// Status code and name are separate strings, and nothing keeps them in step.
		/// </summary>
		private string reservationStatusCode;

		private string reservationStatusName;

		private string medicalReservationTime;

		private string medicalCode;

		private string resourceId;

		/// <summary>
		/// No rule ties start to end; an end earlier than the start is stored as is.
		/// </summary>
		private string resourceTimeStart;

		private string resourceTimeEnd;

		/// <summary>
		/// Stays null until assigned, since the constructor does not create a dictionary.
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

		public string ReservationId
		{
			get
			{
				return this.reservationId;
			}
			set
			{
				this.reservationId = value;
			}
		}

		public string ReservationTime
		{
			get
			{
				return this.reservationTime;
			}
			set
			{
				this.reservationTime = value;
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

		public string IdentityCardNo
		{
			get
			{
				return this.identityCardNo;
			}
			set
			{
				this.identityCardNo = value;
			}
		}

		public string PatientName
		{
			get
			{
				return this.patientName;
			}
			set
			{
				this.patientName = value;
			}
		}

		public string ReservationCreateTime
		{
			get
			{
				return this.reservationCreateTime;
			}
			set
			{
				this.reservationCreateTime = value;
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

		public string MedicalReservationTime
		{
			get
			{
				return this.medicalReservationTime;
			}
			set
			{
				this.medicalReservationTime = value;
			}
		}

		public string MedicalCode
		{
			get
			{
				return this.medicalCode;
			}
			set
			{
				this.medicalCode = value;
			}
		}

		public string ResourceId
		{
			get
			{
				return this.resourceId;
			}
			set
			{
				this.resourceId = value;
			}
		}

		public string ResourceTimeStart
		{
			get
			{
				return this.resourceTimeStart;
			}
			set
			{
				this.resourceTimeStart = value;
			}
		}

		public string ResourceTimeEnd
		{
			get
			{
				return this.resourceTimeEnd;
			}
			set
			{
				this.resourceTimeEnd = value;
			}
		}

		/// <summary>
		/// The getter returns the stored dictionary reference itself, so entries a caller adds
		/// through it change this object.
		/// </summary>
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

		public OutPatientAppointStatusInfoAddParam()
		{
		}
	}
}
