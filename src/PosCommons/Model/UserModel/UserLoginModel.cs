using PosCommons.CommonMethod;

namespace PosCommons.Model.UserModel
{
    /// <summary>
    /// The signed-in session. Stands in for the till's sign-in: the store signs in under its own
    /// id (PRODUCT_STORE_ID setting), the operator is the PARTY_ID setting and the scale is
    /// pos.ini [System] scaleId.
    /// </summary>
    public static class UserLoginModel
    {
        public static string PRODUCT_STORE_ID = SystemCommon.getStringSystemParam("PRODUCT_STORE_ID");
        public static string USER_LOGIN_ID = PRODUCT_STORE_ID;
        public static string PARTY_ID = SystemCommon.getStringSystemParam("PARTY_ID");
        public static string SCALE_ID = OperateIniFile.OperateIniFile.ReadIniData("System", "scaleId", "", ".\\pos.ini");
    }
}
