namespace PosCommons.Model.Temp
{
    /// <summary>
    /// A PRODUCT_STORE row; storeName is printed on the slips.
    /// </summary>
    public class ProductStore
    {
        public string storeName { get; set; }
    }
}
