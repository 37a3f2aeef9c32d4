/*
 * Carries an update request with the same shape as the add request: the nine shared header strings
 * plus a list of discharge records, each property a plain field-backed get/set. No values are
 * checked here, and DischargeStaffList is null until assigned.
 */
using System;
using System.Collections.Generic;
namespace transfer.com.solviria.transfer.request.seedoctor.param
{
    public class DischargeInfoUpdateParam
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
        /// Holds the caller's list by reference; an empty list is stored like any other, and
        /// nothing here requires at least one record.
        /// </summary>
        private List<DischargeStaffParam> dischargeStaffList;
        public string Url { get => url; set => url = value; }
        public string Version { get => version; set => version = value; }
        public string Protocol { get => protocol; set => protocol = value; }
        public string UserName { get => userName; set => userName = value; }
        public string PassWord { get => passWord; set => passWord = value; }
        public string RequestId { get => requestId; set => requestId = value; }
        public string RequestTime { get => requestTime; set => requestTime = value; }
        public string ReceiverCode { get => receiverCode; set => receiverCode = value; }
        public string SenderCode { get => senderCode; set => senderCode = value; }
        public List<DischargeStaffParam> DischargeStaffList { get => dischargeStaffList; set => dischargeStaffList = value; }
    }
}
