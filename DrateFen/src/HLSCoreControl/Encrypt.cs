namespace HLSCoreControl
{
    /// <summary>
    /// The form in which RX_User.Pass keeps a password.
    /// </summary>
    public static class Encrypt
    {
        public static string encryptPassword(string password)
        {
            return DrateFen.ClsGeneral.EncodePassword(password);
        }
    }
}
