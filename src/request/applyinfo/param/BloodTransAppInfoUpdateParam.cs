/*
 * Holds the values for updating a blood transfusion application: connection settings, request
 * header codes, application and approval details, patient blood type and vital signs, transfusion
 * history, visit, identity and location fields, and an open map for extra values. Each property is
 * a plain get and set over its own private field, with no validation, conversion or defaults, so
 * every string starts as null and returns exactly what the caller assigns. Numbers, times and
 * coded values are all kept as text, so whoever fills or reads the object must check formats and
 * ranges.
 */
using System;
using System.Collections.Generic;

namespace transfer.com.solviria.transfer.request.applyinfo.param
{
    /// <summary>
    /// A mutable holder with a parameterless constructor; properties can be set in any order and
    /// none depends on another.
    /// </summary>
    public class BloodTransAppInfoUpdateParam
    {
        /// <summary>
        /// Url, Version and Protocol are independent strings; nothing in this class checks that
        /// they are present or that they fit together.
        /// </summary>
        private String url;
        public String Url
        {
            get { return url; }
            set { url = value; }
        }
        /// <summary>
        /// Values such as 1.0 and 1.00 stay different strings; no normalising happens here.
        /// </summary>
        private String version;
        public String Version
        {
            get { return version; }
            set { version = value; }
        }
        /// <summary>
        /// Protocol is free text; an unknown or null value is stored just as readily as any
        /// expected code.
        /// </summary>
        private String protocol;
        public String Protocol
        {
            get { return protocol; }
            set { protocol = value; }
        }
        /// <summary>
        /// UserName and PassWord are returned exactly as assigned, with no trimming, encoding or
        /// masking in this class.
        /// </summary>
        private String userName;
        public String UserName
        {
            get { return userName; }
            set { userName = value; }
        }
        private String passWord;
        public String PassWord
        {
            get { return passWord; }
            set { passWord = value; }
        }
        /// <summary>
        /// RequestId is opaque text; uniqueness across objects is not enforced, so two instances
        /// can carry the same value.
        /// </summary>
        private string requestId;
        public string RequestId
        {
            get
            {
                return requestId;
            }
            set
            {
                requestId = value;
            }
        }

        /// <summary>
        /// RequestTime is a string rather than a DateTime, so no format or time zone is imposed and
        /// a malformed time is stored unchanged.
        /// </summary>
        private string requestTime;
        public string RequestTime
        {
            get
            {
                return requestTime;
            }
            set
            {
                requestTime = value;
            }
        }

        /// <summary>
        /// ReceiverCode and SenderCode are independent, so swapping them or setting both to the
        /// same value is not detected here.
        /// </summary>
        private string receiverCode;
        public string ReceiverCode
        {
            get
            {
                return receiverCode;
            }
            set
            {
                receiverCode = value;
            }
        }

        private string senderCode;
        public string SenderCode
        {
            get
            {
                return senderCode;
            }
            set
            {
                senderCode = value;
            }
        }

        /// <summary>
        /// ApplyNo has no format, length or presence check; null, empty and repeated values are all
        /// accepted.
        /// </summary>
        private string applyNo;
        public string ApplyNo
        {
            get
            {
                return applyNo;
            }
            set
            {
                applyNo = value;
            }
        }

        /// <summary>
        /// ApplyDetails is free text of any length; no escaping is applied, so any markup
        /// characters stay as the caller wrote them.
        /// </summary>
        private string applyDetails;
        public string ApplyDetails
        {
            get
            {
                return applyDetails;
            }
            set
            {
                applyDetails = value;
            }
        }

        /// <summary>
        /// ApplyStartTime, BillingTime and PassTime are separate strings, and no order among them
        /// is checked, so a start later than the PassTime is accepted.
        /// </summary>
        private string applyStartTime;
        public string ApplyStartTime
        {
            get
            {
                return applyStartTime;
            }
            set
            {
                applyStartTime = value;
            }
        }

        /// <summary>
        /// PriorityCode and PriorityName are set separately; changing the code leaves the old name
        /// in place, so callers must keep the pair in step.
        /// </summary>
        private string priorityCode;
        public string PriorityCode
        {
            get
            {
                return priorityCode;
            }
            set
            {
                priorityCode = value;
            }
        }

        private string priorityName;
        public string PriorityName
        {
            get
            {
                return priorityName;
            }
            set
            {
                priorityName = value;
            }
        }

        /// <summary>
        /// BillingTime follows the same text-only rule as the other times: a reader gets back
        /// whatever string was set.
        /// </summary>
        private string billingTime;
        public string BillingTime
        {
            get
            {
                return billingTime;
            }
            set
            {
                billingTime = value;
            }
        }

        /// <summary>
        /// ApplyCreatorId and ApplyCreator form an id and name pair that is never cross-checked, so
        /// a mismatched pair is stored as is.
        /// </summary>
        private string applyCreatorId;
        public string ApplyCreatorId
        {
            get
            {
                return applyCreatorId;
            }
            set
            {
                applyCreatorId = value;
            }
        }

        private string applyCreator;
        public string ApplyCreator
        {
            get
            {
                return applyCreator;
            }
            set
            {
                applyCreator = value;
            }
        }

        /// <summary>
        /// ApplyDeptCode and ApplyDeptName are separate from DepartmentCode and DepartmentName
        /// further down; setting one pair does not touch the other.
        /// </summary>
        private string applyDeptCode;
        public string ApplyDeptCode
        {
            get
            {
                return applyDeptCode;
            }
            set
            {
                applyDeptCode = value;
            }
        }

        private string applyDeptName;
        public string ApplyDeptName
        {
            get
            {
                return applyDeptName;
            }
            set
            {
                applyDeptName = value;
            }
        }

        /// <summary>
        /// PassTime, PasserCode and Passer are independent, and each may be left null; nothing
        /// requires them to be filled together.
        /// </summary>
        private string passTime;
        public string PassTime
        {
            get
            {
                return passTime;
            }
            set
            {
                passTime = value;
            }
        }

        private string passerCode;
        public string PasserCode
        {
            get
            {
                return passerCode;
            }
            set
            {
                passerCode = value;
            }
        }

        private string passer;
        public string Passer
        {
            get
            {
                return passer;
            }
            set
            {
                passer = value;
            }
        }

        /// <summary>
        /// PatientAboBloodCode and PatientAboBloodName are a code and name pair with no lookup
        /// behind them, so each must be set on its own.
        /// </summary>
        private string patientAboBloodCode;
        public string PatientAboBloodCode
        {
            get
            {
                return patientAboBloodCode;
            }
            set
            {
                patientAboBloodCode = value;
            }
        }

        private string patientAboBloodName;
        public string PatientAboBloodName
        {
            get
            {
                return patientAboBloodName;
            }
            set
            {
                patientAboBloodName = value;
            }
        }

        /// <summary>
        /// The Rh pair is held apart from the ABO pair, and no check confirms that the two combine
        /// into a valid blood type.
        /// </summary>
        private string patientRhBloodCode;
        public string PatientRhBloodCode
        {
            get
            {
                return patientRhBloodCode;
            }
            set
            {
                patientRhBloodCode = value;
            }
        }

        private string patientRhBloodName;
        public string PatientRhBloodName
        {
            get
            {
                return patientRhBloodName;
            }
            set
            {
                patientRhBloodName = value;
            }
        }

        /// <summary>
        /// Height and weight have no unit field in this class, so 170 and 170cm are both stored
        /// unchanged and their meaning rests on the caller.
        /// </summary>
        private string patientHeight;
        public string PatientHeight
        {
            get
            {
                return patientHeight;
            }
            set
            {
                patientHeight = value;
            }
        }

        /// <summary>
        /// PatientWeight is text, so a value such as 65.5 is not parsed and a non-numeric value
        /// raises no error.
        /// </summary>
        private string patientWeight;
        public string PatientWeight
        {
            get
            {
                return patientWeight;
            }
            set
            {
                patientWeight = value;
            }
        }

        /// <summary>
        /// Systolic and diastolic pressure are separate strings; no check keeps systolic above
        /// diastolic, so 80 and 120 in that order are accepted.
        /// </summary>
        private string patientSystolicPressure;
        public string PatientSystolicPressure
        {
            get
            {
                return patientSystolicPressure;
            }
            set
            {
                patientSystolicPressure = value;
            }
        }

        private string patientDiastolicPressure;
        public string PatientDiastolicPressure
        {
            get
            {
                return patientDiastolicPressure;
            }
            set
            {
                patientDiastolicPressure = value;
            }
        }

        /// <summary>
        /// PatientTemperature and PatientPulse are text with no range check; an empty string, a
        /// negative number or a word are all stored as given.
        /// </summary>
        private string patientTemperature;
        public string PatientTemperature
        {
            get
            {
                return patientTemperature;
            }
            set
            {
                patientTemperature = value;
            }
        }

        private string patientPulse;
        public string PatientPulse
        {
            get
            {
                return patientPulse;
            }
            set
            {
                patientPulse = value;
            }
        }

        /// <summary>
        /// The applied-for ABO pair is kept apart from the patient's ABO pair, and nothing here
        /// compares them.
        /// </summary>
        private string applyAboBloodCode;
        public string ApplyAboBloodCode
        {
            get
            {
                return applyAboBloodCode;
            }
            set
            {
                applyAboBloodCode = value;
            }
        }

        private string applyAboBloodName;
        public string ApplyAboBloodName
        {
            get
            {
                return applyAboBloodName;
            }
            set
            {
                applyAboBloodName = value;
            }
        }

        /// <summary>
        /// ApplyRhBloodCode and ApplyRhBloodName follow the same rule: two free strings, not linked
        /// to the patient's Rh values.
        /// </summary>
        private string applyRhBloodCode;
        public string ApplyRhBloodCode
        {
            get
            {
                return applyRhBloodCode;
            }
            set
            {
                applyRhBloodCode = value;
            }
        }

        private string applyRhBloodName;
        public string ApplyRhBloodName
        {
            get
            {
                return applyRhBloodName;
            }
            set
            {
                applyRhBloodName = value;
            }
        }

        /// <summary>
        /// CollectionBloodMark is a plain string, not a boolean, so any text, including an empty
        /// one, is a legal value.
        /// </summary>
        private string collectionBloodMark;
        public string CollectionBloodMark
        {
            get
            {
                return collectionBloodMark;
            }
            set
            {
                collectionBloodMark = value;
            }
        }

        /// <summary>
        /// BloodTransfusionSite, Purpose, Nature and EmergencySigns are separate free strings; none
        /// of them is limited to a fixed list here.
        /// </summary>
        private string bloodTransfusionSite;
        public string BloodTransfusionSite
        {
            get
            {
                return bloodTransfusionSite;
            }
            set
            {
                bloodTransfusionSite = value;
            }
        }

        private string bloodTransfusionPurpose;
        public string BloodTransfusionPurpose
        {
            get
            {
                return bloodTransfusionPurpose;
            }
            set
            {
                bloodTransfusionPurpose = value;
            }
        }

        private string bloodTransfusionNature;
        public string BloodTransfusionNature
        {
            get
            {
                return bloodTransfusionNature;
            }
            set
            {
                bloodTransfusionNature = value;
            }
        }

        private string bloodTransfusionEmergencySigns;
        public string BloodTransfusionEmergencySigns
        {
            get
            {
                return bloodTransfusionEmergencySigns;
            }
            set
            {
                bloodTransfusionEmergencySigns = value;
            }
        }

        /// <summary>
        /// The history fields from MedicalHistoryInfo to OtherImportantMedicalHistory are free
        /// text, and to a reader an empty history and a null one are different values.
        /// </summary>
        private string medicalHistoryInfo;
        public string MedicalHistoryInfo
        {
            get
            {
                return medicalHistoryInfo;
            }
            set
            {
                medicalHistoryInfo = value;
            }
        }

        private string bloodTransfusionHistory;
        public string BloodTransfusionHistory
        {
            get
            {
                return bloodTransfusionHistory;
            }
            set
            {
                bloodTransfusionHistory = value;
            }
        }

        private string bloodTransfusionReactHistory;
        public string BloodTransfusionReactHistory
        {
            get
            {
                return bloodTransfusionReactHistory;
            }
            set
            {
                bloodTransfusionReactHistory = value;
            }
        }

        private string drugAllergyHistory;
        public string DrugAllergyHistory
        {
            get
            {
                return drugAllergyHistory;
            }
            set
            {
                drugAllergyHistory = value;
            }
        }

        /// <summary>
        /// PregnanciesNumber and ParityNumber are strings, so no check keeps parity at or below
        /// pregnancies; 1 and 3 in that order are accepted.
        /// </summary>
        private string pregnanciesNumber;
        public string PregnanciesNumber
        {
            get
            {
                return pregnanciesNumber;
            }
            set
            {
                pregnanciesNumber = value;
            }
        }

        private string parityNumber;
        public string ParityNumber
        {
            get
            {
                return parityNumber;
            }
            set
            {
                parityNumber = value;
            }
        }

        private string otherImportantMedicalHistory;
        public string OtherImportantMedicalHistory
        {
            get
            {
                return otherImportantMedicalHistory;
            }
            set
            {
                otherImportantMedicalHistory = value;
            }
        }

        /// <summary>
        /// Remark is free text with no length limit in this class.
        /// </summary>
        private string remark;
        public string Remark
        {
            get
            {
                return remark;
            }
            set
            {
                remark = value;
            }
        }

        /// <summary>
        /// BloodVolumeUnit is held apart from BloodVolume, so a reader must pair them; 400 with no
        /// unit set leaves the amount ambiguous.
        /// </summary>
        private string bloodVolumeUnit;
        public string BloodVolumeUnit
        {
            get
            {
                return bloodVolumeUnit;
            }
            set
            {
                bloodVolumeUnit = value;
            }
        }

        /// <summary>
        /// BloodVolume is text, so it is never summed, rounded or range-checked here.
        /// </summary>
        private string bloodVolume;
        public string BloodVolume
        {
            get
            {
                return bloodVolume;
            }
            set
            {
                bloodVolume = value;
            }
        }

        /// <summary>
        /// VisitsCount is a string, so 3 and 03 are different values and no arithmetic is done on
        /// it.
        /// </summary>
        private string visitsCount;
        public string VisitsCount
        {
            get
            {
                return visitsCount;
            }
            set
            {
                visitsCount = value;
            }
        }

        private string visitsSerialNo;
        public string VisitsSerialNo
        {
            get
            {
                return visitsSerialNo;
            }
            set
            {
                visitsSerialNo = value;
            }
        }

        /// <summary>
        /// VisitsTypeCode and VisitsTypeName are another independent code and name pair.
        /// </summary>
        private string visitsTypeCode;
        public string VisitsTypeCode
        {
            get
            {
                return visitsTypeCode;
            }
            set
            {
                visitsTypeCode = value;
            }
        }

        private string visitsTypeName;
        public string VisitsTypeName
        {
            get
            {
                return visitsTypeName;
            }
            set
            {
                visitsTypeName = value;
            }
        }

        /// <summary>
        /// FieldId, OutPatId, RegisterId and PatInHosId are separate identifiers; none is required
        /// and none is checked against the others.
        /// </summary>
        private string fieldId;
        public string FieldId
        {
            get
            {
                return fieldId;
            }
            set
            {
                fieldId = value;
            }
        }

        private string outPatId;
        public string OutPatId
        {
            get
            {
                return outPatId;
            }
            set
            {
                outPatId = value;
            }
        }

        private string registerId;
        public string RegisterId
        {
            get
            {
                return registerId;
            }
            set
            {
                registerId = value;
            }
        }

        private string patInHosId;
        public string PatInHosId
        {
            get
            {
                return patInHosId;
            }
            set
            {
                patInHosId = value;
            }
        }

        /// <summary>
        /// IdentityCardNo and MedicalCardNo carry no format or checksum validation; any text is
        /// kept.
        /// </summary>
        private string identityCardNo;
        public string IdentityCardNo
        {
            get
            {
                return identityCardNo;
            }
            set
            {
                identityCardNo = value;
            }
        }

        private string medicalCardNo;
        public string MedicalCardNo
        {
            get
            {
                return medicalCardNo;
            }
            set
            {
                medicalCardNo = value;
            }
        }

        private string patientName;
        public string PatientName
        {
            get
            {
                return patientName;
            }
            set
            {
                patientName = value;
            }
        }

        /// <summary>
        /// Telephone is text, so leading zeros, spaces and plus signs survive unchanged.
        /// </summary>
        private string telephone;
        public string Telephone
        {
            get
            {
                return telephone;
            }
            set
            {
                telephone = value;
            }
        }

        /// <summary>
        /// SexCode has no matching name property in this class, unlike most coded fields.
        /// </summary>
        private string sexCode;
        public string SexCode
        {
            get
            {
                return sexCode;
            }
            set
            {
                sexCode = value;
            }
        }

        /// <summary>
        /// BirthTime and Age are both stored, and Age is never derived from BirthTime, so the two
        /// can disagree.
        /// </summary>
        private string birthTime;
        public string BirthTime
        {
            get
            {
                return birthTime;
            }
            set
            {
                birthTime = value;
            }
        }

        private string age;
        public string Age
        {
            get
            {
                return age;
            }
            set
            {
                age = value;
            }
        }

        /// <summary>
        /// FullAddressName is one free string; no separate address parts are kept.
        /// </summary>
        private string fullAddressName;
        public string FullAddressName
        {
            get
            {
                return fullAddressName;
            }
            set
            {
                fullAddressName = value;
            }
        }

        /// <summary>
        /// A code and an id are both stored for the bed, and likewise for the room; they are not
        /// linked, so either may be set without the other.
        /// </summary>
        private string bedCode;
        public string BedCode
        {
            get
            {
                return bedCode;
            }
            set
            {
                bedCode = value;
            }
        }

        private string bedId;
        public string BedId
        {
            get
            {
                return bedId;
            }
            set
            {
                bedId = value;
            }
        }

        private string roomCode;
        public string RoomCode
        {
            get
            {
                return roomCode;
            }
            set
            {
                roomCode = value;
            }
        }

        private string roomId;
        public string RoomId
        {
            get
            {
                return roomId;
            }
            set
            {
                roomId = value;
            }
        }

        /// <summary>
        /// DepartmentCode and DepartmentName, and WardCode and WardName, are independent pairs with
        /// no lookup behind them.
        /// </summary>
        private string departmentCode;
        public string DepartmentCode
        {
            get
            {
                return departmentCode;
            }
            set
            {
                departmentCode = value;
            }
        }

        private string departmentName;
        public string DepartmentName
        {
            get
            {
                return departmentName;
            }
            set
            {
                departmentName = value;
            }
        }

        private string wardCode;
        public string WardCode
        {
            get
            {
                return wardCode;
            }
            set
            {
                wardCode = value;
            }
        }

        private string wardName;
        public string WardName
        {
            get
            {
                return wardName;
            }
            set
            {
                wardName = value;
            }
        }

        /// <summary>
        /// ExpandMap is null until assigned, and the setter keeps the caller's Dictionary
        /// reference, so later changes to that dictionary show through this property; values are
        /// typed as object, so their shape is up to whoever fills the map.
        /// </summary>
        private Dictionary<string, object> expandMap;
        public Dictionary<string, object> ExpandMap
        {
            get { return expandMap; }
            set { expandMap = value; }
        }
    }
}
