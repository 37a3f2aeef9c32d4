/*
 * Carries the header of a residue (loss) document as plain properties with no logic. Its lines are
 * DeliveryItemModel objects.
 */
using System;

namespace PosCommons.Model.DistributeModel
{
    /// <summary>
    /// Header of a residue (loss) document sent to the back end.
    /// </summary>
    public class DeliveryHeaderModel
    {
        public string DOC_ID { get; set; }
        public string BASE_ENTRY { get; set; }
        public string PRODUCT_STORE_ID { get; set; }
        public string PRODUCT_STORE_ID_TO { get; set; }
        public string SCALE_ID { get; set; }
        public string USER_ID { get; set; }
        public string DOC_STATUS { get; set; }
        public string STATUS { get; set; }
        public string IS_SYNC { get; set; }
        public DateTime CREATED_STAMP { get; set; }
        public DateTime UPDATED_STAMP { get; set; }
        /// <summary>
        /// AMOUNT is nullable, so a missing amount stays null instead of becoming 0. The DateTime
        /// fields, by contrast, default to DateTime.MinValue.
        /// </summary>
        public decimal? AMOUNT { get; set; }
        public string MOVEMENT_TYPE_ID { get; set; }
        public DateTime POSTING_DATE { get; set; }
        public string ORDER_TYPE { get; set; }
        /// <summary>
        /// PRINT_NUM is int? here, while DeliveryDsthModel keeps it as text.
        /// </summary>
        public int? PRINT_NUM { get; set; }
    }
}
