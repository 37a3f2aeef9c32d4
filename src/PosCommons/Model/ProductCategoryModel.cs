namespace PosCommons.Model
{
    /// <summary>
    /// A product category of the store; CATEGORY_SEQUENCE orders the category buttons.
    /// </summary>
    public class ProductCategoryModel
    {
        public string PRODUCT_CATEGORY_ID { get; set; }
        public string CATEGORY_NAME { get; set; }
        public int CATEGORY_SEQUENCE { get; set; }
    }
}
