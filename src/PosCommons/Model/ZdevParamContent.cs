namespace PosCommons.Model
{
    /// <summary>
    /// A return reason (退货原因) of a return type.
    /// </summary>
    public class ZdevParamContent
    {
        public string FL_CODE { get; set; }
        public string FX_NAME { get; set; }
        public string FX_CODE { get; set; }
    }
}
