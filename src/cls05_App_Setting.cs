/*
 * Reads and writes connection strings in the executable's configuration file, and uses one of
 * those entries to pick a profile that sets static feature flags on cls_Static. Fill_Info first
 * resets every flag to a default, then runs at most one profile method that turns selected flags
 * on. Its return value reports whether the code matched an accepted profile.
 */
using System.Configuration;

namespace VelleRix
{
    public class AppSetting
    {
        private readonly Configuration config;
        public AppSetting()
        {
            // ConfigurationUserLevel.None opens the application's own config file rather than a
            // per-user file.
            this.config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
        }  /* public AppSetting() */
        public string GetConnectionString(string key)
        {
            // The collection indexer yields null for an unknown key, so a missing entry surfaces
            // as a NullReferenceException rather than an empty result.
            return config.ConnectionStrings.ConnectionStrings[key].ConnectionString;
        }   /* public string GetConnectionString(String key) */
        public void SaveConnectionString (string key, string value)
        {
            config.ConnectionStrings.ConnectionStrings[key].ConnectionString = value;
            // Only changed elements are written back. The key must already exist, because the
            // assignment above edits an existing entry and never adds one.
            config.Save(ConfigurationSaveMode.Modified);
        }
    }

    class cls_info_V2
    {
        /// <summary>
        /// Returns true for any listed case, including codes like 1510 whose profile method is
        /// empty. Returns false for 1500 and for unlisted values, and in both cases the defaults
        /// are already applied.
        /// </summary>
        public static bool Fill_Info()
        {
            // Has to run first, because profile methods set only some flags and rely on these
            // defaults for the rest; skipping it would keep flags from an earlier call.
            Fill_Info_Blanks();
            // Reads through ConfigurationManager rather than AppSetting. The value returned by
            // cls_Static.StrDecrypt must parse as an int, since int.Parse throws otherwise.
            string isn = cls_Static.StrDecrypt((string)ConfigurationManager.ConnectionStrings["iSN"].ConnectionString);
            switch (int.Parse(isn))
            {
                case 1060:
                    Fill_Info_1060();
                    break;
                case 1500:
                    return false;
                case 1510:
                    Fill_Info_1510();
                    break;
                case 2020:
                    Fill_Info_2020();
                    break;
                case 2040:
                    Fill_Info_2040();
                    break;
                case 2050:
                    Fill_Info_2050();
                    break;
                case 2060:
                    Fill_Info_2060();
                    break;
                case 2070:
                    Fill_Info_2070();
                    break;
                case 2200:
                    Fill_Info_2200();
                    break;
                case 2240:
                    Fill_Info_2240();
                    break;
                case 4030:
                    Fill_Info_4030();
                    break;
                default:
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Defaults: every flag is false except bEnable_InfoClassesXs, and no profile changes that
        /// flag or bEnable_MMUpdate.
        /// </summary>
        private static void Fill_Info_Blanks()
        {
            cls_Static.bCANUMBs = false;
            cls_Static.bEnable_MMUpdate = false;
            cls_Static.bEnable_InfoClassesXs = true;

            cls_Static.bEna_MDI_InternetBackup = false;
            cls_Static.bEna_MDI_MMUploadToWebsite = false;

            cls_Static.bVis_Rep_PrintADPHON = false;
            cls_Static.bVis_Rep_pnlGuardian = false;
            cls_Static.bVis_PSc_sOption = false;
            cls_Static.bVis_TSc_chkPrint_Excel = false;
            cls_Static.bFloors = false;
        }  /* private static void Fill_Info_Blanks() */
        private static void Fill_Info_1060()
        {
            cls_Static.bVis_Rep_PrintADPHON = true;
            cls_Static.bVis_Rep_pnlGuardian = true;
            cls_Static.bVis_PSc_sOption = true;
            cls_Static.bVis_TSc_chkPrint_Excel = true;
        }   /* private static void Fill_Info_1060() */
        /// <summary>
        /// 1510 keeps every default, yet Fill_Info still returns true for it.
        /// </summary>
        private static void Fill_Info_1510()
        {
        }   /*  private static void Fill_Info_1510() */
        private static void Fill_Info_2020()
        {
        }   /* private static void Fill_Info_2020() */
        private static void Fill_Info_2040()
        {
        }   /* private static void Fill_Info_2040() */
        private static void Fill_Info_2050()
        {
            cls_Static.bCANUMBs = false;
            cls_Static.bVis_Rep_PrintADPHON = true;
            cls_Static.bVis_Rep_pnlGuardian = true;
            cls_Static.bVis_PSc_sOption = true;
            cls_Static.bVis_TSc_chkPrint_Excel = true;
        }   /* private static void Fill_Info_2050() */
        /// <summary>
        /// Widest profile: code 2060 turns on every flag set here, leaving only bEnable_MMUpdate
        /// false.
        /// </summary>
        private static void Fill_Info_2060()
        {
            cls_Static.bCANUMBs = true;

            cls_Static.bEna_MDI_InternetBackup = true;
            cls_Static.bEna_MDI_MMUploadToWebsite = true;

            cls_Static.bVis_Rep_PrintADPHON = true;
            cls_Static.bVis_Rep_pnlGuardian = true;
            cls_Static.bVis_PSc_sOption = true;
            cls_Static.bVis_TSc_chkPrint_Excel = true;
            cls_Static.bFloors = true;
        }  /*private static void Fill_Info_2060() */
        private static void Fill_Info_2070()
        {
            cls_Static.bVis_Rep_PrintADPHON = true;
            cls_Static.bVis_Rep_pnlGuardian = true;
            cls_Static.bVis_PSc_sOption = true;
            cls_Static.bVis_TSc_chkPrint_Excel = true;
        }    /* private static void Fill_Info_2070() */
        private static void Fill_Info_2200()
        {
        }    /* private static void Fill_Info_2200() */
        private static void Fill_Info_2240()
        {
            cls_Static.bVis_Rep_PrintADPHON = true;
            cls_Static.bVis_Rep_pnlGuardian = true;
            cls_Static.bVis_PSc_sOption = true;
            cls_Static.bVis_TSc_chkPrint_Excel = true;
        }    /* private static void Fill_Info_2240() */
        /// <summary>
        /// Sets the same four visibility flags as 1060, 2070 and 2240, plus both MDI flags;
        /// bCANUMBs and bFloors stay false.
        /// </summary>
        private static void Fill_Info_4030()
        {
            cls_Static.bEna_MDI_InternetBackup = true;
            cls_Static.bEna_MDI_MMUploadToWebsite = true;

            cls_Static.bVis_Rep_PrintADPHON = true;
            cls_Static.bVis_Rep_pnlGuardian = true;
            cls_Static.bVis_PSc_sOption = true;
            cls_Static.bVis_TSc_chkPrint_Excel = true;
        }   /* private static void Fill_Info_4030() */
    }  /* class cls_info_V2 */
}
