namespace PosCommons.Model.UserModel
{
    /// <summary>
    /// The signed-in session, filled by the host program when the store logs in: the store id
    /// (the store signs in under its own id, so USER_LOGIN_ID is the store id too), the operator
    /// (PARTY_ID) and this till's scale (SCALE_ID).
    /// </summary>
    public static class UserLoginModel
    {
        public static string PRODUCT_STORE_ID;
        public static string USER_LOGIN_ID;
        public static string PARTY_ID;
        public static string SCALE_ID;
    }
}
