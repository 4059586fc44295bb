using FenviBex;

namespace AmazonInterface
{
    /// <summary>Offline-mode state of the running product; the host program sets it at its start.</summary>
    public static class offlineparameters
    {
        public static bool offlinemode;
        public static ABDBMode dbmode = ABDBMode.MySQL;
        public static ABSubscriptionInformation Licenseinfo = new ABSubscriptionInformation();

        public static bool isMDBDataModeforService()
        {
            return dbmode == ABDBMode.MDB;
        }
    }
}
