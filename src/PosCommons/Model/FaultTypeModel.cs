namespace PosCommons.Model
{
    /// <summary>
    /// A return type (退货类型): a FAULT_TYPE row, or one entry of the back end's selectReasonType.
    /// </summary>
    public class FaultTypeModel
    {
        public string FAULT_TYPE_ID { get; set; }
        public string PRODUCT_ID { get; set; }
        public string MEMO { get; set; }
    }
}
