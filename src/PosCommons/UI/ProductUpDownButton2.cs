namespace PosCommons.UI
{
    /// <summary>The paging pair of the category list; the same control as ProductUpDownButton.</summary>
    public class ProductUpDownButton2 : ProductUpDownButton
    {
    }
}
