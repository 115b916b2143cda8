/*
 * Lets a user limit something to chosen user groups and users, or leave it open to everyone, and
 * exchanges that choice as a text code. PermissionGroups and PermissionUsers read and write the
 * checked items. The "available to all" box decides whether either list counts. The code wraps
 * each checked value in commas and ends with a dash, while an empty string means everyone. Only
 * the groups setter changes the all box, so restoring a stored choice needs PermissionGroups set
 * as well as PermissionUsers.
 */
using System;
using System.Windows.Forms;
using QUALATRA.Core;
using QUALATRA.Data;
using DevExpress.XtraEditors;

namespace QUALATRA.Utilities
{
    public partial class frmPermissionSelect : _PrototypeForm
    {
        public frmPermissionSelect()
        {
            InitializeComponent();

            // The users list is filled from the cached UserUtils.UsersList; it shows full names
            // and keeps user names as item values. The groups list gets no data source here.
            listUsers.DataSource = UserUtils.UsersList;
            listUsers.DisplayMember = "fullname";
            listUsers.ValueMember = "username";
        }

        static public frmPermissionSelect EmbedInContainer(Control container, DockStyle dock)
        {
            // The form becomes a borderless child control, so it can sit docked inside another
            // form or panel.
            frmPermissionSelect f = new frmPermissionSelect();
            f.TopLevel = false;
            f.FormBorderStyle = FormBorderStyle.None;
            container.Controls.Add(f);
            f.Dock = dock;
            f.Visible = true;

            return f;
        }

        public void ClearCheckedItems()
        {
            for (int index = 0; index < listGroups.ItemCount; index++)
            {
                listGroups.SetItemChecked(index, false);
            }

            for (int index = 0; index < listUsers.ItemCount; index++)
            {
                listUsers.SetItemChecked(index, false);
            }
            // Checking the all box also disables both lists through checkAll_CheckedChanged.
            checkAll.Checked = true;
        }

        public object PermissionUsers
        {
            get
            {
                var c = listUsers;

                if (checkAll.Checked)
                {
                    // An empty string stands for everyone, whatever is checked in the list.
                    return "";
                }
                else
                {
                    string permuserstr = "";

                    for (int index = 0; index < c.ItemCount; index++)
                    {
                        if (c.GetItemChecked(index))
                        {
                            permuserstr += "," + (c.GetItemValue(index)).ToString() + ",";
                        }
                    }

                    // With users anna and nick checked, the result is ",anna,,nick,-". With
                    // nothing checked it is just "-", which differs from the empty everyone code.
                    return permuserstr + "-";
                }
            }
            set
            {
                var c = listUsers;

                for (int index = 0; index < c.ItemCount; index++)
                {
                    c.SetItemChecked(index, false);
                }

                if (value == null)
                {
                    return;
                }

                if (value.ToString().Trim() == "")
                {
                    return;
                }

                // Empty pieces between the doubled commas are dropped. The trailing "-" is matched
                // like any other value and normally checks nothing.
                foreach (string item in value.ToString().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    int foundindex = -1;
                    for (int index = 0; index < c.ItemCount; index++)
                    {
                        // Matching uses Equals on the stored item value, so only values equal to
                        // the text piece are checked. The groups setter compares trimmed text
                        // instead.
                        if (c.GetItemValue(index).Equals(item))
                        {
                            foundindex = index;
                            break;
                        }
                    }
                    if (foundindex >= 0)
                    {
                        c.SetItemChecked(foundindex, true);
                    }
                }
            }
        }

        public object PermissionGroups
        {
            get
            {
                if (checkAll.Checked)
                {
                    return ""; // Όλοι οι χρήστες
                }

                string permstr = "";
                CheckedListBoxControl c = listGroups;

                for (int index = 0; index < c.ItemCount; index++)
                {
                    if (c.GetItemChecked(index))
                    {
                        permstr += "," + (c.GetItemValue(index)).ToString() + ",";
                    }
                }

                return permstr + "-";
            }
            set
            {
                var c = listGroups;

                // The all box is set first, so a null or empty value leaves the form in the
                // everyone state.
                checkAll.Checked = true;

                for (int index = 0; index < c.ItemCount; index++)
                {
                    c.SetItemChecked(index, false);
                }

                if (value == null)
                {
                    return;
                }

                if (value.ToString().Trim() == "")
                {
                    return;
                }

                // Any non-empty code, even a bare "-", switches to a limited choice and so enables
                // both lists.
                checkAll.Checked = false;

                foreach (string item in value.ToString().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    int foundindex = -1;
                    for (int index = 0; index < c.ItemCount; index++)
                    {
                        if (c.GetItemValue(index).ToString().Trim() == item)
                        {
                            foundindex = index;
                            break;
                        }
                    }
                    if (foundindex >= 0)
                    {
                        c.SetItemChecked(foundindex, true);
                    }
                }

            }
        }

        private void checkAll_CheckedChanged(object sender, EventArgs e)
        {
            // The lists can only be edited while the choice is not open to everyone.
            listGroups.Enabled = !checkAll.Checked;
            listUsers.Enabled = !checkAll.Checked;
        }

    }
}
