/*
 * Decides what the current user's group may do and turns the result into DevExpress bar visibility
 * or a boolean. There are two lookup paths. Get(Category) reads USERRIGHTS by the enum member's
 * name. Get(string) reads user_rights by code and also filters by the loaded company, so
 * VariablesCore.COMPANY must be set first. Both paths return FullAccess at once for groups marked
 * admin, without reading any right.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QUALATRA.Data;
using QUALATRA.Core;
using DevExpress.XtraBars;
using System.ComponentModel;

namespace QUALATRA.Utilities
{
    public partial class UserUtils
    {
        public class Permissions
        {
            /// <summary>
            /// These values match the numbers stored in the enabled column: 0 for none, 1 for full
            /// access, 2 for read only.
            /// </summary>
            public enum Rights
            {
                NoRights = 0,
                FullAccess = 1,
                ReadOnly = 2
            }

            /// <summary>
            /// Get(Category) sends the member name, not its number, as the code; the Description
            /// text serves only as a label.
            /// </summary>
            public enum Category
            {
                [Description("Διαγραφή κράτησης")]
                DELETE_RESERVATION = 0,

                [Description("Διαγραφή χρέωσης")]
                DELETE_DEBIT = 1,

                [Description("Χρεώσεις σε αφίξεις ημέρας")]
                ARRIVALS_CHARGES = 2,

                [Description("Κλείσιμο ημέρας")]
                CLOSE_DAY = 3,

                [Description("Ρυθμίσεις")]
                SYSTEM_SETTINGS = 4,

                [Description("Παραμετρικά αρχεία")]
                SYSTEM_PARAMETERS = 5,

                [Description("Εργασίες")]
                SYSTEM_ACTIONS = 6,

                [Description("Προσθήκη αιτιολογιών")]
                ADD_COMMENTS = 7,

                [Description("Visitor check in only")]
                VISITOR_CHECK_IN_ONLY = 8,
            }
            /// <summary>
            /// Επιστρέφει τα δικαιώματα που είναι ορισμένα για αυτό τον πόρο
            /// </summary>
            public static Rights Get(Category cat)
            {
                Rights rights = Rights.NoRights;
                if (GroupIsAdmin(Users.CurrentUser.UserGroup)) return Rights.FullAccess;

                // Formatting the enum writes its name, so DELETE_DEBIT queries
                // code='DELETE_DEBIT'.
                string q = string.Format("select enabled from USERRIGHTS where code='{0}' and usergroup={1} ", cat, Users.CurrentUser.UserGroup);
                try
                {
                    object oret = QUALATRA.Data.Functions.ExecuteScalar(q);
                    if (oret != null)
                    {
                        // The stored number is cast directly to Rights. A missing row or a query
                        // error leaves NoRights.
                        rights = (Rights)(Convert.ToInt32(oret));
                    }
                }
                catch { }

                return rights;
            }

            /// <summary>
            /// Επιστρέφει ένα από τα δύο hide - show
            /// την ορατότητα που είναι ορισμένα για αυτό τον πόρο
            /// </summary>
            public static DevExpress.XtraBars.BarItemVisibility GetXtraBarVisibility(Category cat)
            {
                // Only FullAccess shows the item and ReadOnly hides it, unlike
                // Get_AsBarItemVisibility, which shows the item for anything but NoRights.
                BarItemVisibility ret = BarItemVisibility.Never;
                if (Get(cat) == Rights.FullAccess)
                {
                    ret = BarItemVisibility.Always;
                }

                return ret;
            }

            public static bool GetBoolean(Category cat)
            {
                // ReadOnly counts as false here, whereas Get_AsBoolean returns true for it.
                if (Get(cat) == Rights.FullAccess)
                {
                    return true;
                }
                return false;
            }

            public static void ShowNoPermsMessage()
            {
                MessageBox.Show("Τα δικαιώματα πρόσβασής σας δεν επαρκούν για αυτό τον πόρο του συστήματος", "Περιορισμένη πρόσβαση", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            public static bool UserIsVisitor()
            {
                bool isVisitor = false;
                // Uses the string overload, so the right is read from user_rights for the current
                // company, not from USERRIGHTS. Admin groups are always reported as visitors,
                // because Get returns FullAccess for them.
                if (Get("VISITOR_CHECK_IN_ONLY") == Rights.FullAccess)
                {
                    isVisitor = true;
                }

                return isVisitor;
            }

            public static Rights Get(string IdentifierCode)
            {
                Rights rights = Rights.NoRights;
                if (GroupIsAdmin(Users.CurrentUser.UserGroup)) return Rights.FullAccess;

                string q = "select enabled from user_rights" +
                    "  where code='" + ("" + IdentifierCode).Replace("'", "''") + "'" +
                    "  and usergroup=" + Users.CurrentUser.UserGroup.ToString() +
                    " and company=" + VariablesCore.COMPANY.ToString();

                // Query errors are not caught here and reach the caller.
                object oret = QUALATRA.Data.Functions.ExecuteScalar(q);
                if (oret != null)
                {
                    int e = Convert.ToInt32(oret);
                    // Stored values other than 0, 1 or 2 leave NoRights.
                    if (e == 0)
                    {
                        rights = Rights.NoRights;
                    }
                    else if (e == 1)
                    {
                        rights = Rights.FullAccess;

                    }
                    else if (e == 2)
                    {
                        rights = Rights.ReadOnly;
                    }
                }

                return rights;
            }

            public static DevExpress.XtraBars.BarItemVisibility Get_AsBarItemVisibility(string IdentifierCode)
            {
                // Both ReadOnly and FullAccess make the item visible.
                if (Get(IdentifierCode) == Rights.NoRights) return BarItemVisibility.Never;
                return BarItemVisibility.Always;
            }

            /// <summary>
            /// Returns true for ReadOnly as well as FullAccess.
            /// </summary>
            public static bool Get_AsBoolean(string IdentifierCode)
            {
                if (Get(IdentifierCode) == Rights.NoRights)
                    return false;
                return true;
            }
        }
    }
}
