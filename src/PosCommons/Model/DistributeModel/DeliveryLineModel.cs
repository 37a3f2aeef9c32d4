using System;

namespace PosCommons.Model.DistributeModel
{
    /// <summary>
    /// What a line sent to the back end holds in both document kinds (residue and factory return).
    /// </summary>
    public class DeliveryLineModel
    {
        public string DOC_ID { get; set; }
        public string BASE_ENTRY { get; set; }
        public int LINE_NO { get; set; }
        public decimal? QUANTITY { get; set; }
        public string PRODUCT_ID { get; set; }
        public string PRODUCT_NAME { get; set; }
        public string FACILITY_ID { get; set; }
        public string FACILITY_ID_TO { get; set; }
        public decimal? PRICE { get; set; }
        public decimal? MINOR_QUANTITY { get; set; }
        public string BATCH_ID { get; set; }
        public DateTime CREATED_STAMP { get; set; }
        public DateTime UPDATED_STAMP { get; set; }
        public string IS_SYNC { get; set; }
        public string PRIMARY_UNIT { get; set; }
        public string MINOR_UNIT { get; set; }
        public string FAULT_TYPE_ID { get; set; }
    }
}
