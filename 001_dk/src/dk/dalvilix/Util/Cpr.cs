namespace dk.dalvilix.Util
{
    public static class Cpr
    {
        /// <summary>
        /// a CPR number as it is shown: ddmmyy-xxxx; anything but ten digits is given back as it is
        /// </summary>
        public static string CPRPresentation(string cpr)
        {
            if (cpr == null || cpr.Length != 10 || !long.TryParse(cpr, out _))
                return cpr;
            return cpr.Substring(0, 6) + "-" + cpr.Substring(6);
        }
    }
}
