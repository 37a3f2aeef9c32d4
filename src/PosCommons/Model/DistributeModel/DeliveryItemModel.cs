namespace PosCommons.Model.DistributeModel
{
    /// <summary>
    /// Line of a residue (loss) document sent to the back end.
    /// </summary>
    public class DeliveryItemModel : DeliveryLineModel
    {
        public int? BASE_LINE_NO { get; set; }
        public string MEMO { get; set; }
        public decimal? RETURN_QUANTITY { get; set; }
        public string RETURN_STATUS_ID { get; set; }
        public string BOX_ID { get; set; }
        public decimal? WEIGHT { get; set; }
    }
}
