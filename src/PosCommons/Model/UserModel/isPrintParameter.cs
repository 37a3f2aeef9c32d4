namespace PosCommons.Model.UserModel
{
    /// <summary>
    /// The till's printer settings, filled when the store logs in: paper type ("1" ticket, "2" and
    /// "3" other papers) and printer.
    /// </summary>
    public class isPrintParameter
    {
        public static string printPaperType;
        public static string scPrintName;
        public static string scPrintId;
    }

    /// <summary>
    /// Lets isPrintParameter be reached as UserModel.isPrintParameter; it shares the same statics.
    /// </summary>
    public class UserModel
    {
        public class isPrintParameter : global::PosCommons.Model.UserModel.isPrintParameter { }
    }
}
