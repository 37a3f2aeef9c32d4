/*
 * Holds one header row for display, with each store's name next to its id on both the sending and
 * the receiving side.
 */
using System;

namespace PosCommons.Model.DistributeModel
{
    /// <summary>
    /// A document header row of the query screens.
    /// </summary>
    public class DeliveryHeaderDtlModel
    {
        public string DOC_ID { get; set; }
        public string STORE_NAME { get; set; }
        public string STORE_NAME_TO { get; set; }
        /// <summary>
        /// PRODUCT_COUNT is a non-nullable int, so an unset count reads 0.
        /// </summary>
        public int PRODUCT_COUNT { get; set; }
        public string DOC_STATUS { get; set; }
        /// <summary>
        /// Unset DateTime fields hold DateTime.MinValue, not null.
        /// </summary>
        public DateTime UPDATED_STAMP { get; set; }
        public DateTime POSTING_DATE { get; set; }
        public DateTime CREATED_STAMP { get; set; }
        public string PRODUCT_STORE_ID { get; set; }
        public string PRODUCT_STORE_ID_TO { get; set; }
        public string ATTNAME3 { get; set; }
        public string MERGE { get; set; }
    }
}
