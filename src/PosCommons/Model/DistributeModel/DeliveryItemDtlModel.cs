/*
 * One line type serves both return and residue documents, so any field a kind does not use stays
 * null. The slips in PrintTicket read QUANTITY, PRICE, SALES_PRICE, PRIMARY_UNIT, FAULT_TYPE_MEMO,
 * REASON_STR and ATTNAME2.
 */
using System;

namespace PosCommons.Model.DistributeModel
{
    /// <summary>
    /// A document line as the screens show, print and copy it (return and residue documents).
    /// </summary>
    public class DeliveryItemDtlModel
    {
        public string DOC_ID { get; set; }
        public int LINE_NO { get; set; }
        public int? BASE_LINE_NO { get; set; }
        public string PRODUCT_ID { get; set; }
        public string PRODUCT_NAME { get; set; }
        public string CATEGORY_NAME { get; set; }
        /// <summary>
        /// A null QUANTITY prints as 0 and adds 0 to the slip's total.
        /// </summary>
        public decimal? QUANTITY { get; set; }
        public decimal? PRICE { get; set; }
        /// <summary>
        /// The slip takes SALES_PRICE as the line amount when it is set, and otherwise PRICE times
        /// QUANTITY. For example, PRICE 2.50 and QUANTITY 4 print 10.00. If either of those is
        /// null, no amount is printed.
        /// </summary>
        public decimal? SALES_PRICE { get; set; }
        public string PRIMARY_UNIT { get; set; }
        public string UNIT_DESC { get; set; }
        public decimal? MINOR_QUANTITY { get; set; }
        public string MINOR_UNIT { get; set; }
        public decimal? RETURN_QUANTITY { get; set; }
        public decimal? WEIGHT { get; set; }
        public string FAULT_TYPE_ID { get; set; }
        /// <summary>
        /// Printed under the product line on both slips; on the return slip it is followed by the
        /// reason.
        /// </summary>
        public string FAULT_TYPE_MEMO { get; set; }
        public string REASON_ID { get; set; }
        /// <summary>
        /// When REASON_STR is null or empty, the return slip prints ATTNAME2 instead.
        /// </summary>
        public string REASON_STR { get; set; }
        public string ATTNAME1 { get; set; }
        public string ATTNAME2 { get; set; }
        public string MERGE { get; set; }
        public string MERGE1 { get; set; }
        public string MERGE2 { get; set; }
        public string REASON_MERGE { get; set; }
        public string PRODUCT_STORE_ID_TO { get; set; }
        public string FACILITY_ID { get; set; }
        public string FACILITY_ID_TO { get; set; }
        public DateTime UPDATED_STAMP { get; set; }
        public string PHOTO_LINK { get; set; }
        public string BATCH_ID { get; set; }
        public string MEMO { get; set; }
        public string RETURN_STATUS_ID { get; set; }
        public string BOX_ID { get; set; }
    }
}
