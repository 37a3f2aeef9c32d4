namespace PosCommons.UI
{
    /// <summary>
    /// A product button of ProBtnPanModel; it carries the product it stands for.
    /// </summary>
    public class ProductBtn : SoundButton
    {
        public string proId = "";
        public string proName = "";
        public string unitName = "";
        public string productTypeId = "";
        public string unitPrice = "";
        public string malingWay = "";
        public int malingDigits;
    }
}
