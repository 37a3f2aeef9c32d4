namespace PosCommons.Model.DistributeModel
{
    /// <summary>
    /// Line of a factory-return document sent to the back end.
    /// </summary>
    public class DeliveryDsthItemModel : DeliveryLineModel
    {
        public string REASON_ID { get; set; }
        public string ATTNAME1 { get; set; }
        public string ATTNAME2 { get; set; }
        public decimal? SALES_PRICE { get; set; }
    }
}
