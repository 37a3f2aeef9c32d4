namespace PosCommons.Model
{
    /// <summary>
    /// Outcome of a data-layer call: flag "S" for success, "F" for failure with the reason in msg.
    /// </summary>
    public class ReturnBaseModel
    {
        public string flag { get; set; }
        public string msg { get; set; }
    }
}
