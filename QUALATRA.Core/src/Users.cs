/*
 * Copies archives in and out with DotNetZip and keeps process-wide static state for user
 * inactivity and the signed-in user. UserData_Load copies a DataRow into the UserData hashtable,
 * then reads fields back through USER and converts them into the CurrentUser statics. Until
 * UserData_Load has run, USER returns empty strings and CurrentUser keeps its initial values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Collections;

namespace QUALATRA.Core
{
    public class Zip
    {
        /// <summary>
        /// Files already present in UnzipFolder are replaced without prompting.
        /// </summary>
        public static void Unzip(string Filename, string UnzipFolder)
        {
            using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile(Filename))
            {
                zip.ExtractAll(UnzipFolder, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
            }
        }
        public static void DoZip(string sourceFilename, string zipFilename)
        {
            using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile(zipFilename))
            {
                // The empty archive path puts the file at the archive root, without its folder
                // path.
                zip.AddFile(sourceFilename, "");
                zip.Save();
            }
        }
        public static void DoZip(string SourceDir, string ZipFilename, string[] FileFilters)
        {
            using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile(ZipFilename))
            {
                // Each filter selects files in SourceDir for the archive root, and the archive is
                // saved once after all filters have run.
                foreach (string FileFilter in FileFilters)
                {
                    zip.AddSelectedFiles(FileFilter, SourceDir, "");
                }
                zip.Save();
            }
        }
    }
	/// <summary>
	/// These properties have no logic and start at 0, false and DateTime.MinValue until assigned.
	/// </summary>
	public static class UserInactivity
	{
		public static int Seconds { get; set; }
		public static bool Enabled { get; set; }
        public static DateTime StartTime { get; set; }
	}
	public class Users
	{
		#region Current User Details
		public class CurrentUser
		{
			public static int UserGroup=-1;
			public static string username="";
			public static string fullname="";
			public static int UserId=0;
            public static int UserType = 0;
            public static List<int> Locations = new List<int>(); 
            public static int HomeLocation = 0;
            public static int Terminal_id = 0;
			public static bool Sms_Alerts=false;
			public static string MobilePhone="";
			public static int Language=0;
			public static int EvacuationList=0;
			public static string UserDefaultLocationDateTimeShortFormat = "d/M/yyyy";
			public static string UserDefaultLocationDateTimeLongFormat  = "d MMMM yyyy";
			public static bool SelectAllInVisitList = false;
			public static bool ShowQueList = false;

			
		}
		/// <summary>
		/// Keys are upper-cased, trimmed column names, and the table is replaced on each load.
		/// </summary>
		internal static Hashtable UserData=new Hashtable();
		public static void UserData_Load(DataRow dr)
		{
			UserData=new Hashtable();
			// Column names must stay distinct after upper-casing and trimming, because Add throws
			// on a repeated key, which ends the load before any CurrentUser field is set.
			for(int i=0; i<dr.Table.Columns.Count;i++)
			{
				UserData.Add(dr.Table.Columns[i].ColumnName.ToUpper().Trim() , dr[i]);
			}

			// A missing or malformed value leaves its field at its earlier value. For example, " 7
			// " is trimmed by USER to "7" and becomes 7, while "" throws FormatException and is
			// ignored.
			try
			{
                Core.Users.CurrentUser.UserGroup = Convert.ToInt32(USER("usergroup"));
			}
			catch{}
            Core.Users.CurrentUser.username = USER("username");
            Core.Users.CurrentUser.fullname = USER("fullname");
            // This conversion is unguarded, so a missing or non-numeric id throws out of
            // UserData_Load.
            Core.Users.CurrentUser.UserId = Convert.ToInt32(USER("id"));

            try
            {
                // Locations is cleared before loading, so a second load does not keep earlier ids;
                // "3,,5" stops at the empty entry after adding 3.
                Core.Users.CurrentUser.Locations.Clear();
                foreach (string l in USER("locations").Split(','))
                {
                    int lid = Convert.ToInt32(l);
                    Core.Users.CurrentUser.Locations.Add(lid);
                }
            }
            catch { }
            try
            {
                Core.Users.CurrentUser.HomeLocation = Convert.ToInt32(USER("default_location"));
            }
            catch{}
            try
            {
                Core.Users.CurrentUser.UserType = Convert.ToInt32(USER("user_type"));
            }
            catch { }
            try
            {
                Core.Users.CurrentUser.Language = Convert.ToInt32(USER("language"));
            }
            catch { }
            try
            {
                Core.Users.CurrentUser.EvacuationList = Convert.ToInt32(USER("evacuationlist"));
            }
            catch { }
            try
            {
                Core.Users.CurrentUser.Terminal_id = Convert.ToInt32(USER("terminal_id"));
            }
            catch { }

            Core.Users.CurrentUser.MobilePhone = USER("phone_mobile");
            try
            {
                // Convert.ToBoolean accepts only "true" or "false" in any case, so a stored "1"
                // throws and leaves the field unchanged.
                Core.Users.CurrentUser.Sms_Alerts = Convert.ToBoolean(USER("sms_alerts"));
            }
            catch { }
            try
            {
                Core.Users.CurrentUser.SelectAllInVisitList = Convert.ToBoolean(USER("default_all"));
            }
            catch { }
            try
            {
                Core.Users.CurrentUser.ShowQueList = Convert.ToBoolean(USER("que"));
            }
            catch { }

		}
		/// <summary>
		/// A missing key gives null, whose ToString throws and is caught, so absent fields and
		/// DBNull values both return an empty string.
		/// </summary>
		public static string USER(string fieldName)
		{
			try
			{
				return UserData[fieldName.ToUpper().Trim() ].ToString().Trim();
			}
			catch
			{
				return "";
			}
		}
		#endregion
	}
}
