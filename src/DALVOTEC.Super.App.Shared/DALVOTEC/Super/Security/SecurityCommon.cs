namespace DALVOTEC.Super.Security
{
    public static class SecurityCommon
    {
        /// <summary>
        /// The encrypted text the servers expect, for example the Node API's epwd.
        /// </summary>
        public static string EncryptData(string text, string key)
        {
            return MDEncrypt.AesEncrypt(text, key);
        }
    }
}
