using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace evvoVo
{
    public delegate void GetAutoCompleteListEventHandler(object sender, AutoCompleteListEventArgs e);

    /// <summary>
    /// LookUpEdit settings whose rows come from GetAutoCompleteList: the handler fills the hosts
    /// matching the typed text, and they become the DataSource.
    /// </summary>
    public class RepositoryItemMyLookUpEdit : RepositoryItemLookUpEdit
    {
        public event GetAutoCompleteListEventHandler GetAutoCompleteList;

        /// <summary>
        /// Opens the list as soon as a search finds hosts.
        /// </summary>
        public bool ImmediatePopup { get; set; }

        internal List<Hosts> RaiseGetAutoCompleteList(object sender, string text)
        {
            AutoCompleteListEventArgs e = new AutoCompleteListEventArgs(text ?? "", new List<Hosts>());
            GetAutoCompleteList?.Invoke(sender, e);
            return e.AutoCompleteList;
        }

        /// <summary>
        /// Asks the handler for the hosts matching text and lists them ("" empties the list).
        /// </summary>
        public void UpdateDataSource(string text)
        {
            DataSource = RaiseGetAutoCompleteList(this, text);
        }
    }

    /// <summary>
    /// A host picker: every change of the typed text asks GetAutoCompleteList for the matching
    /// hosts and lists them, keeping the typed text.
    /// </summary>
    public class MyLookUpEdit : LookUpEdit
    {
        private bool searching;

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMyLookUpEdit();

        public new RepositoryItemMyLookUpEdit Properties => (RepositoryItemMyLookUpEdit)base.Properties;

        protected override void OnEditorTextChanged()
        {
            if (searching || inner == null)
                return;
            string text = inner.Text;
            // A picked row shows its own name; that is not a new search.
            if (EditValue != null && text == DisplayText)
                return;
            searching = true;
            try
            {
                Properties.DataSource = Properties.RaiseGetAutoCompleteList(this, text);
                ComboBox combo = inner as ComboBox;
                if (combo != null && combo.Text != text)
                {
                    combo.Text = text;
                    combo.SelectionStart = text.Length;
                }
                if (combo != null && Properties.ImmediatePopup && combo.Items.Count > 0 && combo.Focused)
                {
                    combo.DroppedDown = true;
                    combo.SelectionStart = text.Length;
                    combo.SelectionLength = 0;
                }
            }
            finally
            {
                searching = false;
            }
        }
    }
}
