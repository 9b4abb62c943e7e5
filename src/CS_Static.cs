/*
 * Static helpers shared across the program: lenient number parsing, doubling of single quotes,
 * mapping a short code to an index, a formatted volume serial number, the application folder, and
 * a reversible byte transform for strings keyed by the sum of sEncrypt_Key. The OLE DB helpers
 * read the "sConString" connection string from configuration and query table and column schema.
 * Check_Data_TF uses those schema checks to add missing columns and tables, so it can be called
 * repeatedly. SortDataTable reorders a DataTable's rows in place. StrEncrypt and StrDecrypt only
 * round-trip while sEncrypt_Key stays the same.
 */
using System;
using System.Data;
using System.Configuration;
using System.Runtime.InteropServices;

namespace VelleRix
{
    class cls_Static
    {
        /// <summary>
        /// Process-wide values that any code can read or write. Nothing in this class assigns them,
        /// so the strings start as null and the booleans as false until other code sets them.
        /// </summary>
        public static String sCACODE, sCANAME, sCAAANM, sCASYMB;
        public static String sCACODE_1, sCANAME_1, sCAAANM_1, sCASYMB_1;
        public static String sCACODE_2, sCANAME_2, sCAAANM_2, sCASYMB_2;

        public static Boolean bCANUMBs,bFloors;

        public static Boolean bEnable_InfoClassesXs, bEnable_MMUpdate;
        public static Boolean bEna_MDI_InternetBackup, bEna_MDI_MMUploadToWebsite;

        public static Boolean bVis_Rep_PrintADPHON, bVis_Rep_pnlGuardian, bVis_PSc_sOption, bVis_TSc_chkPrint_Excel;

        /// <summary>
        /// The character codes of this string are summed by BoolGet_Encrypt_Key into the one-byte
        /// offset used by both StrEncrypt and StrDecrypt. Changing it makes strings encrypted under
        /// the old value decode to different text.
        /// </summary>
        public static String sEncrypt_Key = "ENCRYPTION_KEY_PLACEHOLDER";

        /// <summary>
        /// Parses an integer after removing every comma, so "1,234" gives 1234. Any text int.Parse
        /// rejects, such as "abc", "", or a value beyond the int range, gives 0.
        /// </summary>
        public static int IntValue(String psVal)
        {
            // The Replace call runs before the try, so a null argument throws here instead of
            // returning 0.
            String TrimTheVal = psVal.Replace(",", "");
            try
            {
                return int.Parse(TrimTheVal);
            }
            catch (System.Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Parses with decimal.Parse under the current culture. Null, empty, or unparsable text is
        /// caught and gives 0, so a real zero and a failure look the same to the caller.
        /// </summary>
        public static Decimal DecValue(String psVal)
        {
            try
            {
                return decimal.Parse(psVal);
            }
            catch (System.Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the text with every single quote doubled, for use inside a quoted SQL literal.
        /// For "O'Brien", the first quote is found at 1, Substring(0, 2) "O'" plus another quote is
        /// appended, intPLast becomes 2, no further quote is found, and "Brien" is appended, giving
        /// "O''Brien". Empty text or text without quotes comes back unchanged.
        /// </summary>
        public static String StrGet_sStrSQL(String psStr)
        {
            int intPos, intPLast;
            String sStrTemp = "";

            intPLast = 0;
            intPos = psStr.IndexOf("'");
            while (intPos >= 0)
            {
                // Copies everything up to and including the found quote, then adds one more quote
                // (char 39).
                sStrTemp = sStrTemp + psStr.Substring(intPLast, intPos - intPLast + 1) + (char)(39);
                intPLast = intPos + 1;
                intPos = psStr.IndexOf("'", intPLast);
            }
            // Appends the text after the last quote, or the whole string when none was found.
            sStrTemp = sStrTemp + psStr.Substring(intPLast);
            return sStrTemp;
        }

        /// <summary>
        /// Maps each of the nineteen listed codes to an index from 0 to 18 in the order shown.
        /// Matching is exact and case-sensitive, so "1" or "nur" falls through.
        /// </summary>
        public static int IntGet_ClasIndx(String psAANUMB)
        {
            switch (psAANUMB)
            {
                case "NUR": return 0;
                case "KG1": return 1;
                case "KG2": return 2;
                case "01": return 3;
                case "02": return 4;
                case "03": return 5;
                case "04": return 6;
                case "05": return 7;
                case "06": return 8;
                case "07": return 9;
                case "08": return 10;
                case "09": return 11;
                case "SB": return 12;
                case "PH": return 13;
                case "PS": return 14;
                case "SV": return 15;
                case "SG": return 16;
                case "SE": return 17;
                case "LH": return 18;
            }
            // Any code not listed, including null, gives -1.
            return -1;
        }

        /// <summary>
        /// Windows API that reports the label, serial number, and file-system name of the volume at
        /// a root path. The label and file-system name are written into the StringBuilder buffers,
        /// up to the sizes passed in.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetVolumeInformation")]
        private static extern long GetVolumeInformation(
            string PathName,
            System.Text.StringBuilder VolumeNameBuffer,
            UInt32 VolumeNameSize,
            ref UInt32 VolumeSerialNumber,
            ref UInt32 MaximumComponentLength,
            ref UInt32 FileSystemFlags,
            System.Text.StringBuilder FileSystemNameBuffer,
            UInt32 FileSystemNameSize);

        /// <summary>
        /// Returns the volume serial of a drive as two four-digit uppercase hex groups. For
        /// example, a serial of 0x1A2B00FF gives "1A2B-00FF".
        /// </summary>
        public static String StrGet_HDSerialNo(String psDriveLetter)
        {
            String sRet;

            UInt32 serialNum = 0;
            UInt32 maxComponentLength = 0;
            System.Text.StringBuilder volumeLabel = new System.Text.StringBuilder(256);  // Label
            UInt32 fileSystemFlags = 0;
            System.Text.StringBuilder systemName = new System.Text.StringBuilder(256);  // File System Name

            // The API expects a root path, so a letter such as "C" becomes "C:\".
            psDriveLetter += @":\";
            long Ret = GetVolumeInformation(
                psDriveLetter,
                volumeLabel,
                (UInt32)volumeLabel.Capacity,
                ref serialNum,
                ref maxComponentLength,
                ref fileSystemFlags,
                systemName,
                (UInt32)systemName.Capacity);
            // Splits the 32-bit serial into its high and low 16-bit halves. Each half is at most
            // FFFF, so its hex form has one to four digits.
            UInt32 intHi = (serialNum >> 16) & 0xFFFF;
            UInt32 intLo = serialNum & 0xFFFF;
            // Get it in hex
            String sHi = intHi.ToString("X");
            String sLo = intLo.ToString("X");
            // Left-pads each half with zeros to exactly four digits; for example, "FF" becomes
            // "00FF".
            if (sHi.Length > 4) sHi = sHi.Substring(0,4);
            else for (; (sHi.Length < 4); sHi = "0" + sHi) { }
            if (sLo.Length > 4) sLo = sLo.Substring(0,4);
            else for (; (sLo.Length < 4); sLo = "0" + sLo) { }

            sRet = sHi + "-" + sLo;

            return sRet;
        }

        public static string GetAppPath()
        {
            // Returns the application's base directory with any trailing slash or backslash
            // removed, so callers can append a separator and a file name themselves.
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar);
        }

        #region ~ Help classes ~
        /// <summary>
        /// Encodes the text as UTF-16 bytes, adds the key byte to each byte modulo 256, rotates
        /// each byte left by one bit, and turns each byte into a char from 0 to 255. The result has
        /// two chars per input char. For "A" with a key byte of 16, the bytes 0x41 and 0x00 become
        /// 0x51 and 0x10, then rotate to 0xA2 and 0x20.
        /// </summary>
        public static String StrEncrypt(String psData)
        {
            System.Text.Encoding aText = System.Text.Encoding.Unicode;
            Byte byT = cls_Static.BoolGet_Encrypt_Key(sEncrypt_Key);
            byte[] bytData = aText.GetBytes(psData);

            for (int i = 0; i <= bytData.GetUpperBound(0); i++)
            {
                // The modulo keeps the sum within a byte; for example, 250 + 16 = 266 becomes 10.
                bytData[i] = (byte)((bytData[i] + byT) % 256);
            }
            String sAns = "";
            for (int i = 0; i <= bytData.GetUpperBound(0); i++)
            {
                bytData[i] = cls_Static.BoolRotate_Left(bytData[i]);
                sAns = sAns + ((char)bytData[i]).ToString();
            }
            return sAns;
        }
        /// <summary>
        /// Reverses StrEncrypt step by step in the opposite order: each char back to a byte, rotate
        /// right, subtract the key byte, then decode the bytes as UTF-16. With a key byte of 16,
        /// 0xA2 rotates to 0x51 and becomes 0x41 again.
        /// </summary>
        public static String StrDecrypt(String psData)
        {
            String sData;
            sData = psData;
            Byte byT = cls_Static.BoolGet_Encrypt_Key(sEncrypt_Key);
            byte[] bytData = new byte[sData.Length];
            for (int i = 0; i < sData.Length; i++)
            {
                // Keeps only the low eight bits of each char; chars produced by StrEncrypt all fit
                // in a byte.
                bytData[i] = (byte)sData[i];
            }

            for (int i = 0; i < sData.Length; i++)
            {
                bytData[i] = cls_Static.BoolRotate_Rigth(bytData[i]);
                // The difference can be negative, for example 3 - 16 = -13. The remainder stays
                // -13, and the cast to byte keeps the low eight bits, giving 243, which is the
                // correct wrap-around.
                bytData[i] = (byte)((bytData[i] - byT) % 256);
            }

            String sAns = System.Text.Encoding.Unicode.GetString(bytData);
            return sAns;
        }
        #endregion

        #region ~ Help sub classes ~
        /// <summary>
        /// Rotates a byte left by one bit, moving the top bit to the bottom. The counts work out to
        /// 8 bits, a mask of 255, and a top-bit value of 128. For example, 0x81 gives (0x80
        /// &gt;&gt; 7) = 1 plus (0x102 &amp; 0xFF) = 2, so 0x03.
        /// </summary>
        private static Byte BoolRotate_Left(Byte pbNumb)
        {
            int intBits, intMask;
            int intMSB;
            intBits = 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1;
            intMask = (int)(1 + 2 + 4 + 8 + 16 + 32 + 64 + 128);
            intMSB = 1;
            for (int i = 1; i <= (intBits - 1); i++)
            {
                intMSB = intMSB * 2;
            }
            Byte byMask = (Byte)intMSB;
            int intMasked = (int)(byMask & pbNumb) >> (intBits - 1);
            return (Byte)(intMasked + ((int)(pbNumb << 1) & intMask));
        }
        /// <summary>
        /// Rotates a byte right by one bit, moving the bottom bit to the top, which is the inverse
        /// of BoolRotate_Left. For example, 0x03 gives (1 &lt;&lt; 7) = 0x80 plus (0x03 &gt;&gt; 1)
        /// = 1, so 0x81.
        /// </summary>
        private static Byte BoolRotate_Rigth(Byte pbNumb)
        {
            int intBits, intMask;
            intBits = 1 + 1 + 1 + 1 + 1 + 1 + 1 + 1;
            intMask = (int)(1 + 2 + 4 + 8 + 16 + 32 + 64 + 128);
            Byte byMask = 1;
            int intMasked = (int)(byMask & pbNumb) << (intBits - 1);
            return (Byte)(intMasked + ((int)(pbNumb >> 1) & intMask));
        }
        /// <summary>
        /// Sums the UTF-16 code of every character of the key and keeps the remainder modulo 256.
        /// For "AB", 65 + 66 = 131. A different key with the same sum gives the same byte.
        /// </summary>
        private static Byte BoolGet_Encrypt_Key(String psKey)
        {
            int bI;
            long bLic;

            bLic = 0;
            for (bI = 0; bI < psKey.Length; bI++)
            {
                bLic = bLic + psKey[bI];
            }
            return ((Byte)(bLic % 256));
        }
        #endregion

        /// <summary>
        /// Reports whether a table with exactly this name exists in the database named by the
        /// "sConString" configuration entry. The comparison is case-sensitive.
        /// </summary>
        public static Boolean BoolTable_Exist(String psPT_Name)
        {
            String fileName = System.Configuration.ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;

            // The fourth restriction filters the schema on TABLE_TYPE, so only base tables are
            // listed and views and system tables are left out.
            String[] restrictions = { null, null, null, "Table" };
            using (System.Data.OleDb.OleDbConnection cn = new
                System.Data.OleDb.OleDbConnection(fileName))
            {
                cn.Open();

                DataTable tb1 = cn.GetSchema("Tables", restrictions);
                // The schema rows are already filled into tb1, so the loop below can read them
                // after the connection is released.
                cn.Dispose();

                foreach (DataRow row in tb1.Rows)
                {
                    if (row["TABLE_NAME"].ToString() == psPT_Name) return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Same check as the overload above, but against a connection string supplied by the
        /// caller.
        /// </summary>
        public static Boolean BoolTable_Exist(String psConStr, String psPT_Name)
        {
            String[] restrictions = { null, null, null, "Table" };
            using (System.Data.OleDb.OleDbConnection cn = new
                System.Data.OleDb.OleDbConnection(psConStr))
            {
                cn.Open();

                System.Data.DataTable tb1 = cn.GetSchema("Tables", restrictions);
                cn.Dispose();

                foreach (DataRow row in tb1.Rows)
                {
                    if (row["TABLE_NAME"].ToString() == psPT_Name) return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Reports whether the named table has a column with exactly this name (case-sensitive),
        /// using the "sConString" database. A table that does not exist yields no rows, so the
        /// result is false.
        /// </summary>
        public static Boolean BoolField_Exist(String psPT_Name, String psFld_Name)
        {
            String fileName = System.Configuration.ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;

            // The third restriction filters the column schema by table name, so only that table's
            // columns come back.
            String[] restrictions = { null, null, psPT_Name, null };
            using (System.Data.OleDb.OleDbConnection cn = new
                System.Data.OleDb.OleDbConnection(fileName))
            {
                cn.Open();

                System.Data.DataTable tb1 = cn.GetSchema("Columns", restrictions);
                cn.Dispose();

                foreach (DataRow row in tb1.Rows)
                {
                    if (row["COLUMN_NAME"].ToString() == psFld_Name) return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Brings an older database up to the layout the program expects. For each missing column,
        /// it adds the column and then fills existing rows with '' or 0 so they hold a value
        /// instead of null. Missing tables are created. Once a run has completed, later calls find
        /// everything present and execute nothing. Each existence check opens its own connection
        /// while cn stays open.
        /// </summary>
        public static void Check_Data_TF()
        {
            String fileName = System.Configuration.ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;

            using (System.Data.OleDb.OleDbConnection cn = new
                System.Data.OleDb.OleDbConnection(fileName))
            {
                cn.Open();
                using (System.Data.OleDb.OleDbCommand ocmd = cn.CreateCommand())
                {
                    String SQL;
                    if (BoolField_Exist("CSAAPT", "AASHRT") == false)
                    {
                        SQL = "ALTER TABLE CSAAPT ADD AASHRT varchar(50)";
                        ocmd.CommandText = SQL;
                        ocmd.ExecuteNonQuery();

                        SQL = "UPDATE CSAAPT SET AASHRT=''";
                        ocmd.CommandText = SQL;
                        ocmd.ExecuteNonQuery();
                    }

                    if (BoolField_Exist("CSADPT", "ADTYPE") == false)
                    {
                        SQL = "ALTER TABLE CSADPT ADD ADTYPE varchar(50)";
                        ocmd.CommandText = SQL;
                        ocmd.ExecuteNonQuery();

                        SQL = "UPDATE CSADPT SET ADTYPE=''";
                        ocmd.CommandText = SQL;
                        ocmd.ExecuteNonQuery();
                    }
                    if (BoolField_Exist("CSADPT", "ADGEND") == false)
                    {
                        SQL = "ALTER TABLE CSADPT ADD ADGEND varchar(1)";
                        ocmd.CommandText = SQL;
                        ocmd.ExecuteNonQuery();

                        SQL = "UPDATE CSADPT SET ADGEND=''";
                        ocmd.CommandText = SQL;
                        ocmd.ExecuteNonQuery();
                    }
                    if (BoolField_Exist("CSADPT", "ADAILY") == false)
                    {
                        SQL = "ALTER TABLE CSADPT ADD ADAILY varchar(50)";
                        ocmd.CommandText = SQL;
                        ocmd.ExecuteNonQuery();

                        SQL = "UPDATE CSADPT SET ADAILY=''";
                        ocmd.CommandText = SQL;
                        ocmd.ExecuteNonQuery();
                    }
                    if (BoolField_Exist("CSADPT", "ADEMAI") == false)
                    {
                        SQL = "ALTER TABLE CSADPT ADD ADEMAI varchar(100)";
                        ocmd.CommandText = SQL;
                        ocmd.ExecuteNonQuery();

                        SQL = "UPDATE CSADPT SET ADEMAI=''";
                        ocmd.CommandText = SQL;
                        ocmd.ExecuteNonQuery();
                    }
                    if (BoolField_Exist("CSADPT", "ADBDAT") == false)
                    {
                        // Only ADBDAT is checked, but nine columns are added together; the other
                        // eight are assumed to exist exactly when ADBDAT does. The UPDATE below
                        // fills all nine.
                        SQL = "ALTER TABLE CSADPT ADD ADBDAT varchar(8),ADBPLA varchar(100),ADIDNB varchar(100),ADIDAD varchar(100),ADMARS varchar(1),ADMARO varchar(100),ADNCHI varchar(3),ADAPNB varchar(100),ADAPDA varchar(8) ";
                        ocmd.CommandText = SQL;
                        ocmd.ExecuteNonQuery();

                        SQL = "UPDATE CSADPT SET ADBDAT='',ADBPLA='',ADMARS='',ADMARO='',ADNCHI='',ADIDNB='',ADIDAD='',ADAPNB='',ADAPDA=''";
                        ocmd.CommandText = SQL;
                        ocmd.ExecuteNonQuery();
                    }
                    if (BoolField_Exist("CSADPT", "ADMALY") == false)
                    {
                        SQL = "ALTER TABLE CSADPT ADD ADMALY INT";
                        ocmd.CommandText = SQL;
                        ocmd.ExecuteNonQuery();

                        SQL = "UPDATE CSADPT SET ADMALY=0";
                        ocmd.CommandText = SQL;
                        ocmd.ExecuteNonQuery();
                    }
                    if (BoolField_Exist("CSADPT", "ADTAAN") == false)
                    {
                        SQL = "ALTER TABLE CSADPT ADD ADTAAN varchar(15)";
                        ocmd.CommandText = SQL;
                        ocmd.ExecuteNonQuery();

                        SQL = "UPDATE CSADPT SET ADTAAN=''";
                        ocmd.CommandText = SQL;
                        ocmd.ExecuteNonQuery();
                    }

                    if (BoolField_Exist("CSADPT", "ADIBAN") == false)
                    {
                        SQL = "ALTER TABLE CSADPT ADD ADIBAN varchar(100)";
                        ocmd.CommandText = SQL;
                        ocmd.ExecuteNonQuery();

                        SQL = "UPDATE CSADPT SET ADIBAN=''";
                        ocmd.CommandText = SQL;
                        ocmd.ExecuteNonQuery();
                    }
                    // Unlike the columns above, AEARNB is added without filling existing rows, so
                    // they keep a null value there.
                    if (BoolField_Exist("CSAEPT", "AEARNB") == false)
                    {
                        SQL = "ALTER TABLE CSAEPT ADD AEARNB varchar(10)";
                        ocmd.CommandText = SQL;
                        ocmd.ExecuteNonQuery();
                    }

                    // Creates CSARPT and seeds it with four numbered rows, each pairing a theme
                    // colour name with a tint value. The rows are inserted only when the table is
                    // first created.
                    if (BoolTable_Exist("CSARPT") == false)
                    {
                        SQL = "CREATE TABLE CSARPT(ARNUMB varchar(10),ARCOTY varchar(100),ARTINT  varchar(100))";
                        ocmd.CommandText = SQL;
                        ocmd.ExecuteNonQuery();

                        SQL = "INSERT INTO CSARPT (ARNUMB,ARCOTY,ARTINT) VALUES('0000000001','xlThemeColorAccent1','0.599993896298105')";
                        ocmd.CommandText = SQL;
                        ocmd.ExecuteNonQuery();
                        SQL = "INSERT INTO CSARPT (ARNUMB,ARCOTY,ARTINT) VALUES('0000000002','xlThemeColorAccent6','0.799981688894314')";
                        ocmd.CommandText = SQL;
                        ocmd.ExecuteNonQuery();
                        SQL = "INSERT INTO CSARPT (ARNUMB,ARCOTY,ARTINT) VALUES('0000000003','xlThemeColorAccent2','0.799981688894314')";
                        ocmd.CommandText = SQL;
                        ocmd.ExecuteNonQuery();
                        SQL = "INSERT INTO CSARPT (ARNUMB,ARCOTY,ARTINT) VALUES('0000000004','xlThemeColorAccent4','0.799981688894314')";
                        ocmd.CommandText = SQL;
                        ocmd.ExecuteNonQuery();
                    }
                    // CSATPT and CSAUPT are created empty; nothing here inserts rows into them.
                    if (BoolTable_Exist("CSATPT") == false)
                    {
                        SQL = "CREATE TABLE CSATPT(ATIDBB NUMBER,ATNAME varchar(100),ATPRIO  varchar(3))";
                        ocmd.CommandText = SQL;
                        ocmd.ExecuteNonQuery();
                    }
                    if (BoolTable_Exist("CSAUPT") == false)
                    {
                        SQL = "CREATE TABLE CSAUPT(AUIDBB NUMBER,AUATID varchar(10),AUELAN  varchar(1),AUAANB varchar(10),AUABNB varchar(3))";
                        ocmd.CommandText = SQL;
                        ocmd.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Reorders the rows of dt in place according to a DataView sort expression such as "NAME
        /// ASC". The caller's table object stays the same, but its rows are replaced by new rows in
        /// sorted order, so they end up in the Added state.
        /// </summary>
        public static void SortDataTable(DataTable dt, String sort)
        {
            // Values are copied into a clone with the same columns first, because drr holds rows
            // of dt that Rows.Clear below removes.
            DataTable dtTemp = dt.Clone();
            // A null filter selects every current row; deleted rows are not included.
            DataRow[] drr = dt.Select(null, sort);
            int rCount = drr.Length;
            for (int i = 0; i < rCount; i++)
            {
                object[] objs = new object[dt.Columns.Count];
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    objs[j] = drr[i][j];

                }
                DataRow drTemp = dtTemp.NewRow();
                drTemp.ItemArray = objs;
                dtTemp.Rows.Add(drTemp);
            }
            // Empties dt, then refills it from the sorted copy so that the row order in dt matches
            // the sort.
            dt.Rows.Clear();
            for (int z = 0; z < dtTemp.Rows.Count; z++)
            {
                object[] objs = new object[dt.Columns.Count];
                for (int q = 0; q < dt.Columns.Count; q++)
                {
                    objs[q] = dtTemp.Rows[z][q];
                }
                DataRow drTemp = dt.NewRow();
                drTemp.ItemArray = objs;
                dt.Rows.Add(drTemp);
            }

        }
    }
}
