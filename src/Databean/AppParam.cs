/*
 * Holds static application settings: caption text, a company name, an expiry day count and two
 * flags.
 */
namespace ExcelMergeKeyWord.Source.Databean
{
    public class AppParam
    {
        public static string APPLICATION_CAPTION = "Galnotec KWM (full edition)";

        public static string COMPANY = "GalnoTec";

        public static int EXPIRE_DAY_COUNT = 365;

        public static bool IS_LOCAL = true;

        public static bool USE_DELAY = true;
    }
}
