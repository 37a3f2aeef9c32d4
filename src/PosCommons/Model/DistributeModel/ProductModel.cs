namespace PosCommons.Model.DistributeModel
{
    /// <summary>
    /// A product as the back end lists it; PRIMARY_UNIT "WT_kg" marks goods sold by weight.
    /// </summary>
    public class ProductModel
    {
        public string PRODUCT_ID { get; set; }
        public string PRODUCT_NAME { get; set; }
        public string PRODUCT_TYPE_ID { get; set; }
        public string CATEGORY_NAME { get; set; }
        public string PRIMARY_UNIT { get; set; }
        public string UNIT_MEMO { get; set; }
        public decimal? SALE_PRICE { get; set; }
    }
}
