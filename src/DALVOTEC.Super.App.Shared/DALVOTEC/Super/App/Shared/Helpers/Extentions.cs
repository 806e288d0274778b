namespace DALVOTEC.Super.App.Shared.Helpers
{
    public static class Extentions
    {
        /// <summary>
        /// True when the User-Agent names a phone or tablet (Android, iPhone, iPad or "Mobile").
        /// </summary>
        public static bool IsMobile(string userAgent)
        {
            if (string.IsNullOrEmpty(userAgent))
            {
                return false;
            }

            return userAgent.Contains("Android", StringComparison.OrdinalIgnoreCase)
                || userAgent.Contains("iPhone", StringComparison.OrdinalIgnoreCase)
                || userAgent.Contains("iPad", StringComparison.OrdinalIgnoreCase)
                || userAgent.Contains("Mobile", StringComparison.OrdinalIgnoreCase);
        }
    }
}
