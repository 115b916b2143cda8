/*
 * Holds host records and event arguments that pair a search text with a list of Hosts, creating an
 * empty list on first read if none was given.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace evvoVo
{
    [Serializable()]
    public class Hosts
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Department { get; set; }
        public string Company { get; set; }
    }

    public class AutoCompleteListEventArgs : EventArgs
    {
        private List<Hosts> _AutoCompleteList;
        private string _AutoSearchText;

        public AutoCompleteListEventArgs(string autoSearchText, List<Hosts> list)
        {
            this._AutoCompleteList = list;
            this._AutoSearchText = autoSearchText;
        }
        public string AutoSearchText { get { return _AutoSearchText; } }
        public List<Hosts> AutoCompleteList
        {
            get
            {
                // The empty list is stored, so later reads return the same instance and items
                // added to it stay in these arguments.
                if (this._AutoCompleteList == null)
                {
                    this._AutoCompleteList = new List<Hosts>();
                    return _AutoCompleteList;
                }
                return _AutoCompleteList;
            }
        }
    }
}
