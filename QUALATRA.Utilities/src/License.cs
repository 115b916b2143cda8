/*
 * Works out what this installation is licensed for and stores the result in the shared static
 * instance lic. CheckLicense reads all rows of the database's license table at once. It checks a
 * scrambled product key against the current database's identity, then checks user-count,
 * facility-count, expiry, GUID and module keys by recomputing them with GenerateLicenseKey from
 * the stored product key and ProductCode. Any failed check sets IsDemo. Demo mode still enables
 * every listed module except 2, 4 and 5, which each need their own application flag. ModulesList
 * has to hold the module numbers before CheckLicense runs, because the module loop walks it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using System.Security.Cryptography;

using QUALATRA.Data;
using QUALATRA.Core;

namespace QUALATRA.Utilities
{
    /// <summary>
    /// Holds one installation's licence state; the static methods and the instance properties all
    /// work on the shared field lic rather than on this.
    /// </summary>
    public class License
    {
        #region static variables and methods
        /// <summary>
        /// Shared instance filled by CheckLicense and read by frmLicenses; because the properties
        /// below read this field and not this, they only give meaningful results for it.
        /// </summary>
        public static License lic = new License();
        #endregion

        #region Variables
        /// <summary>
        /// After CheckLicense this is the 16-character scrambled key as stored in the type 0 row,
        /// not the plain database identifier.
        /// </summary>
        public string ProductKey = "";
        public string LicenseKey = "";
        public string ProductCode = "";
        /// <summary>
        /// Placeholder until CheckLicense sets it from the scrambled key or, on first run, to the
        /// current time; a date that cannot be parsed leaves this value.
        /// </summary>
        public DateTime InstallDate = DateTime.Parse("1/1/2000");
        public DateTime ExpireDate = DateTime.Parse("1/1/2000");
        /// <summary>
        /// Module numbers, boxed as int, that CheckLicense or AddKey found licensed or
        /// demo-enabled.
        /// </summary>
        public ArrayList EnabledModules = new ArrayList();
        /// <summary>
        /// Replaced only by a matching user key (type 1); a matching facility key (type 99)
        /// likewise replaces NumberOfFacilities, otherwise both stay 1.
        /// </summary>
        public int NumberOfUsers = 1;
        public int NumberOfFacilities = 1;

        /// <summary>
        /// Set true by any failed check; only a matching user key sets it back to false, and later
        /// checks in CheckLicense can set it true again.
        /// </summary>
        public bool IsDemo = false;
        /// <summary>
        /// Every loop that walks this array casts its elements to int.
        /// </summary>
        public Array ModulesList;
        #endregion

        #region properties
        /// <summary>
        /// Days left of a 30-day window counted from InstallDate, never below 0; installed 12 days
        /// ago gives 18, installed 40 days ago gives 0.
        /// </summary>
        public int TrialDaysLeft
        {
            get
            {
                DateTime today = DateTime.Now;
                // Uses the database server's clock; local time is kept only when the query returns
                // null.
                object objToday = QUALATRA.Data.Functions.ExecuteScalar("select getdate()");

                if (objToday != null)
                    today = Convert.ToDateTime(objToday);

                TimeSpan tsDaysInstalled = (today - InstallDate);
                int tsDaysLeft = (30 - tsDaysInstalled.Days);
                if (tsDaysLeft < 0) tsDaysLeft = 0;
                return tsDaysLeft;
            }
        }

        /// <summary>
        /// True once ExpireDate is at least one whole day past: TimeSpan.Days truncates toward
        /// zero, so 10 hours past gives 0 (not expired) and 30 hours past gives -1 (expired).
        /// </summary>
        public bool HasExpired
        {
            get
            {
                DateTime today = DateTime.Now;
                object objToday = QUALATRA.Data.Functions.ExecuteScalar("select getdate()");

                if (objToday != null)
                    today = Convert.ToDateTime(objToday);

                TimeSpan ts = (lic.ExpireDate - today);

                return ts.Days < 0;
            }
        }

        /// <summary>
        /// Swedish message saying the licence expired on ExpireDate and that new information cannot
        /// be saved until it is renewed.
        /// </summary>
        public void ShowMessageExpired()
        {
            Errors.ShowExclamationMessage(string.Format("Licensen löpte ut den {0:d}.", lic.ExpireDate) + "\r\n\r\n" +
                "Tills licensen förnyas går det inte att spara ny information i systemet.");
        }

        /// <summary>
        /// True while 0 to 14 whole days remain; 14 days 20 hours left gives Days 14 and a warning,
        /// 15 days left gives none.
        /// </summary>
        public bool ExpiringSoon
        {
            get
            {
                DateTime today = DateTime.Now;
                object objToday = QUALATRA.Data.Functions.ExecuteScalar("select getdate()");

                if (objToday != null)
                    today = Convert.ToDateTime(objToday);

                TimeSpan ts = (lic.ExpireDate - today);

                return (ts.Days >= 0) && (ts.Days < 15);
            }
        }

        public void ShowMessageExpiringSoon()
        {
            Errors.ShowExclamationMessage(string.Format("Licensen löper ut den {0:d}.", lic.ExpireDate) + "\r\n\r\n" +
                "När licensen löpt ut går det inte att spara ny information i systemet.");
        }
        #endregion

        /// <summary>
        /// modifies the long key by inserting the date into the key structure
        /// </summary>
        /// <param name="l">License class containing product key and install date</param>
        /// <returns>long alterd key</returns>
        private static string KeyScrabble(License l)
        {
            // Padding to 10 characters makes sure that the six insert positions below exist.
            string productKey = l.ProductKey.PadLeft(10, '0');
            // Reads the install date of the shared lic, not of l; CheckLicense passes lic, so both
            // are the same there.
            string InstallDate = lic.InstallDate.ToString("ddMMyy");
            // Each insert shifts later characters, so positions refer to the growing string: key
            // abcdefghij with date 150324 becomes a1b50cd32ef4ghij, 16 characters.
            return productKey
                .Insert(1, InstallDate[0].ToString())
                .Insert(3, InstallDate[1].ToString())
                .Insert(4, InstallDate[2].ToString())
                .Insert(7, InstallDate[3].ToString())
                .Insert(8, InstallDate[4].ToString())
                .Insert(11, InstallDate[5].ToString());
        }

        /// <summary>
        /// returns the product key followed by the install date digits from the stored scrambled key
        /// </summary>
        /// <param name="key">stored product key with date</param>
        /// <returns>the product key followed by the install date digits</returns>
        private static string KeyDescrabble(string key)
        {
            // A shorter key gets this message text back; its tail cannot parse as a date and its
            // head never equals ddd, so CheckLicense ends in demo mode.
            if (key.Length < 16) return "key length is not valid";
            string temp;
            temp = "";
            // Removes the inserted date digits from the highest position down, so each removal
            // leaves the lower positions where KeyScrabble put them.
            temp += key.Substring(11, 1);
            key = key.Remove(11, 1);
            temp += key.Substring(8, 1);
            key = key.Remove(8, 1);
            temp += key.Substring(7, 1);
            key = key.Remove(7, 1);
            temp += key.Substring(4, 1);
            key = key.Remove(4, 1);
            temp += key.Substring(3, 1);
            key = key.Remove(3, 1);
            temp += key.Substring(1, 1);
            key = key.Remove(1, 1);
            // temp collected the digits in reverse, so appending it backwards restores ddMMyy:
            // a1b50cd32ef4ghij returns abcdefghij150324.
            for (int i = temp.Length - 1; i >= 0; i--)
            {
                key += temp[i];
            }
            return key;
        }

        /// <summary>
        /// Checks validity of licenses, populates the public data class
        /// </summary>
        /// <param name="ProductCode">the first 3 digits of the product structure</param>
        public static void CheckLicense(string ProductCode, int trialDays)
        {
            // trialDays is not used; the trial length is the fixed 30 days in CheckLicense and
            // TrialDaysLeft.
            CheckLicense(ProductCode);
        }

        public static void CheckLicense(string ProductCode)
        {
            if (lic == null) lic = new License();

            QUALATRA.Data.dataTable licenseTable = new QUALATRA.Data.dataTable();

            string productKey = "";
            string userLicenseKey = "";
            lic.ProductCode = ProductCode;

            // Builds the value the product key must match: the database id plus the object id of
            // its license table, as text left-padded with zeros to 10 characters.
            string ddd = QUALATRA.Data.Functions.ExecuteScalar(string.Format("select DB_ID(N'{0}') + OBJECT_ID(N'{0}.dbo.license') ",
                        QUALATRA.Core.VariablesCore.GlobalVariables.SqlDatabaseNameSecure.Unsecure()))
                        .ToString().Trim().PadLeft(10, '0');

            // This database's GUID, compared later against the type 4 row.
            string guid = QUALATRA.Data.Functions.ExecuteScalar(string.Format("select database_guid from sys.database_recovery_status where database_id = (select DB_ID(N'{0}'))",
                        QUALATRA.Core.VariablesCore.GlobalVariables.SqlDatabaseNameSecure.Unsecure()))
                        .ToString().Trim();

            try
            {
                // All later Select calls filter this in-memory copy, so rows inserted during this
                // call are not seen by them.
                licenseTable = new dataTable("select * from license");

                // Type 0 holds the scrambled product key and type 1 the user key; only the first
                // row of each type is used.
                DataRow[] dr = licenseTable.Select("[type]=0");
                if (dr.Length > 0)
                    productKey = dr[0]["license"].ToString().Trim();

                dr = licenseTable.Select("[type]=1");
                if (dr.Length > 0)
                    userLicenseKey = dr[0]["license"].ToString().Trim();

                ///-> Check the product key

                if (string.IsNullOrEmpty(productKey))
                {
                    // First run: the install date becomes now, and the scrambled ddd and the
                    // database GUID are stored as types 0 and 4. The user key is still empty, so
                    // this run ends in demo mode.
                    lic.InstallDate = DateTime.Now;
                    lic.ProductKey = ddd;
                    // KeyScrabble reads lic.InstallDate, so InstallDate has to be assigned before
                    // this call.
                    lic.ProductKey = KeyScrabble(lic);
                    QUALATRA.Data.Functions.ExecuteNonQuery("insert into license " +
                        " ([type],[license]) " +
                        " values (0,'" + lic.ProductKey + "') ");
                    QUALATRA.Data.Functions.ExecuteNonQuery("insert into license " +
                        " ([type],[license]) " +
                        " values (4,'" + guid + "') ");
                }
                else
                {
                    lic.ProductKey = productKey;
                    string descramble = KeyDescrabble(productKey);
                    string ProductKey = "";
                    try
                    {
                        // The last six characters are the ddMMyy install date; 150324 becomes
                        // 15/03/24 and is parsed with the current culture.
                        int keylength = descramble.Length - 6;
                        ProductKey = descramble.Substring(0, keylength);
                        string installdate = descramble.Substring(keylength);
                        installdate = installdate.Insert(2, "/").Insert(5, "/");

                        lic.InstallDate = DateTime.Parse(installdate);
                    }
                    catch { }
                    // A descrambled key that differs from this database's ddd replaces the user
                    // key with text that cannot equal a 16-character generated key, so the
                    // user-key check below also fails.
                    if (ddd != ProductKey)
                    {
                        //db is different from stored in license -> kill that shit
                        userLicenseKey = "invalid key";
                        lic.IsDemo = true;
                    }
                }

                ///<- Check the product key

                ///-> Verify expire date

                lic.ExpireDate = lic.InstallDate.AddDays(30);

                // Type 9 overrides the 30-day expiry. Its decrypted text must start with character
                // 3 of the stored key, which in the scrambled layout is the second install-day
                // digit. The rest is read as two digits, two digits and a year after 2000, so the
                // prefix plus 010226 gives 01/02/2026. A decrypt or parse failure keeps the 30-day
                // date.
                dr = licenseTable.Select("[type]=9");
                if (dr.Length > 0)
                {
                    try
                    {
                        string DateString = QUALATRA.Core.Functions.Crypto.DecryptHex(dr[0]["license"].ToString());
                        if (DateString.StartsWith(lic.ProductKey.Substring(3, 1)))
                        {
                            DateString = DateString.Substring(1, 2) + "/" + DateString.Substring(3, 2) + "/20" + DateString.Substring(5);
                            lic.ExpireDate = DateTime.Parse(DateString);
                        }
                    }
                    catch { }
                }

                if (string.IsNullOrEmpty(userLicenseKey))
                {
                    lic.IsDemo = true;
                }
                else
                {
                    // A user key ends in a three-character user count. It is valid when it equals
                    // the hash of the stored product key plus ProductCode plus that count, with
                    // the hash's last three characters replaced by the zero-padded count.
                    string newUserCount = userLicenseKey.Substring(userLicenseKey.Length - 3);
                    string UserKey = GenerateLicenseKey(productKey, ProductCode + newUserCount);
                    UserKey = UserKey.Substring(0, UserKey.Length - 3) + newUserCount.PadLeft(3, '0');
                    if (UserKey != userLicenseKey)
                    {
                        lic.IsDemo = true;
                    }
                    else
                    {
                        lic.LicenseKey = userLicenseKey;
                        lic.IsDemo = false;
                        lic.NumberOfUsers = Convert.ToInt32(newUserCount);
                    }

                }

                // Type 99 follows the user-key scheme with NoF between ProductCode and the count;
                // a key that does not match resets facilities to 1.
                dr = licenseTable.Select("[type]=99");
                if (dr.Length > 0)
                {
                    string UserKey = dr[0]["license"].ToString().Trim();
                    string newUserCount = UserKey.Substring(UserKey.Length - 3);
                    string newUK = GenerateLicenseKey(productKey, ProductCode + "NoF" + newUserCount);
                    newUK = newUK.Substring(0, newUK.Length - 3) + newUserCount.PadLeft(3, '0');

                    if (newUK != UserKey)
                        lic.NumberOfFacilities = 1;
                    else
                        lic.NumberOfFacilities = Convert.ToInt32(newUserCount);
                }

                // Type 4 must hold this database's GUID, compared case-insensitively; a missing or
                // different value means demo mode.
                dr = licenseTable.Select("[type]=4");
                if (dr.Length > 0)
                {
                    string guid2 = "";

                    try
                    {
                        guid2 = dr[0]["license"].ToString().Trim();
                    }
                    catch { }

                    if ((guid2.ToUpper() != guid.ToUpper()))
                    {
                        lic.IsDemo = true;
                    }
                }
                else
                {
                    lic.IsDemo = true;
                }

                // A module is enabled when a type 2 row holds its key (the hash of product key,
                // ProductCode and module number) or when in demo mode. In demo mode modules 2, 4
                // and 5 are skipped unless their application flag is 1; outside demo the flags are
                // not checked.
                foreach (int og in lic.ModulesList)
                {
                    if (!lic.IsDemo || og != 2 || QUALATRA.Core.SystemVariables.ApplicationVariables.ADD_MODULE_UNISON.Equals("1"))
                        if (!lic.IsDemo || og != 4 || QUALATRA.Core.SystemVariables.ApplicationVariables.ADD_MODULE_PHOTOSTATION.Equals("1"))
                            if (!lic.IsDemo || og != 5 || QUALATRA.Core.SystemVariables.ApplicationVariables.ADD_MODULE_RCO.Equals("1"))
                            {
                                string ModuleKey = GenerateLicenseKey(productKey, ProductCode + og.ToString());
                                if (licenseTable.Select("[type]=2 and [license]='" + ModuleKey + "'").Length > 0 || lic.IsDemo)
                                    lic.EnabledModules.Add(og);
                            }
                }
            }
            catch (Exception err)
            {
                // Any exception, including an unset ModulesList, is shown to the user, and the
                // steps after it in the try are skipped.
                Errors.ShowErrorMessage(err);
            }
            finally
            {
                licenseTable.Dispose();
            }

            // Expiry is checked after the try, so it applies even when a step above threw; it
            // forces demo mode, and at most one of the two messages is shown.
            if (lic.HasExpired)
                lic.IsDemo = true;

            if (lic.HasExpired)
            {
                lic.ShowMessageExpired();
            }
            else
            {
                if (lic.ExpiringSoon)
                    lic.ShowMessageExpiringSoon();
            }
        }

        private static void f_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("click");
        }

        #region license key functions
        /// <summary>
        /// MD5 over ASCII bytes; characters outside ASCII become '?' before hashing.
        /// </summary>
        private static string GetHash(string s)
        {
            MD5CryptoServiceProvider raHashAlgorithmCryptoServiceProvider = new MD5CryptoServiceProvider();
            byte[] bByteCollection = new System.Text.ASCIIEncoding().GetBytes(s);
            return GetHexString(raHashAlgorithmCryptoServiceProvider.ComputeHash(bByteCollection));
        }

        /// <summary>
        /// Turns each byte into one uppercase hex digit taken only from its high four bits, so a
        /// 16-byte MD5 hash gives a 16-character key; 0xC7 gives C and 0x3F gives 3.
        /// </summary>
        private static string GetHexString(byte[] bt)
        {
            string s = string.Empty;
            for (int i = 0; i < bt.Length; i++)
            {
                byte b = bt[i];
                int n, n2;
                n = (int)b;
                n2 = (n >> 4) & 15;
                if (n2 > 9)
                    s += ((char)(n2 - 10 + (int)'A')).ToString();
                else
                    s += n2.ToString();
            }
            return s;
        }

        /// <summary>
        /// Both parts are trimmed before joining; CheckLicense and frmLicenses.AddKey must build
        /// ModuleCode the same way, or their keys will not match.
        /// </summary>
        internal static string GenerateLicenseKey(string ProductKey, string ModuleCode)
        {
            return GetHash(ProductKey.Trim() + ModuleCode.Trim());
        }


        #endregion


    }

}
