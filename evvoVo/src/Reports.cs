/*
 * Registers the report parameter types offered by the report designer and builds the input editor
 * for each parameter in the report viewer. SetupReports fills a keyed table of type codes,
 * captions and optional lookup sources, then stores it in frmReportDesigner.ParameterTypes. It
 * also subscribes the editor factory to frmReportViewer.ControlByParameterType. The factory looks
 * each type up in that table, so SetupReports must run first. Every editor is tagged with its type
 * code and gets a shared key handler.
 */
using System;
using System.Windows.Forms;
using QUALATRA.Data;
using Functions = QUALATRA.Data.Functions;
using QUALATRA.Core;
using QUALATRA.Print;
using QUALATRA.Utilities;
using QUALATRA.metrixHotel.Vars;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraScheduler;

namespace evvoVo
{
    #region Reports

    public class Reports
    {
        /// <summary>
        /// Rows added with only two values leave datasource, valuemember and displaymember as
        /// DBNull. The viewer's default branch checks for exactly that before binding a lookup.
        /// </summary>
        public static void SetupReports()
        {
            var dtTypes = new System.Data.DataTable();
            dtTypes.Columns.Add("code");
            dtTypes.Columns.Add("description");
            dtTypes.Columns.Add("datasource", typeof(System.Object));
            dtTypes.Columns.Add("valuemember");
            dtTypes.Columns.Add("displaymember");

            // The primary key on code is what lets Rows.Find resolve a parameter type in the
            // viewer handler.
            dtTypes.PrimaryKey = new System.Data.DataColumn[] { dtTypes.Columns["code"] };

            string codedesc = Resources.GetString("colOptionText").ToString();
            dtTypes.Rows.Add("string", codedesc);

            codedesc = Resources.GetString("colOptionYesNo").ToString();
            dtTypes.Rows.Add("bool", codedesc);

            codedesc = Resources.GetString("colOptionNumberInteger").ToString();
            dtTypes.Rows.Add("int", codedesc);

            codedesc = Resources.GetString("colOptionNumberDecimal").ToString();
            dtTypes.Rows.Add("decimal", codedesc);

            // Facility choices are limited to the locations the current user can access. They are
            // loaded here into a dataTable kept in the row.
            var locations = string.Format("select id, description from locations where id in ({0}) order by description", LocationsFunctions.getUserLocationsInCommaSeparatedString());
            dtTypes.Rows.Add("facility", "Anläggning", new dataTable(locations), "id", "description");

            codedesc = Resources.GetString("colOptionDate").ToString();
            dtTypes.Rows.Add("date", codedesc);

            codedesc = Resources.GetString("colOptionMonth").ToString();
            dtTypes.Rows.Add("month", codedesc);

            codedesc = Resources.GetString("colOptionYear").ToString();
            dtTypes.Rows.Add("year", codedesc);

            codedesc = Resources.GetString("colOptionCustomerCode").ToString();
            dtTypes.Rows.Add("customercode", codedesc);

            // Customers are limited to those linked through customer_locations to any of the
            // user's locations.
            var sql = string.Format("select id, fullname from customers where id in (select customer from customer_locations where location in ({0})) order by fullname",
                LocationsFunctions.getUserLocationsInCommaSeparatedString());

            dtTypes.Rows.Add("customer", "Företag", new dataTable(sql), "id", "fullname");
            dtTypes.Rows.Add("customergroup", "Företagsgrupp", Variables.CustomerGroupTable, "code", "description");

            // Cities come from the distinct, non-empty addr_city values of all customers. The city
            // text serves as both value and display.
            dtTypes.Rows.Add("city", "Stad", new dataTable("select distinct addr_city from customers where isnull(addr_city,'')<>'' order by addr_city"), "addr_city", "addr_city");
            dtTypes.Rows.Add("country", "Land", Variables.Countries, "country_code", "country_name");
            frmReportDesigner.ParameterTypes = dtTypes;
            frmReportViewer.ControlByParameterType += new frmReportViewer.ControlByParameterTypeHandler(frmReportViewer_ControlByParameterType);
        }

        /// <summary>
        /// Called by the viewer with a parameter's type code; returns a new editor for that type.
        /// Codes with their own case get a text, check, date or spin editor. Every other code falls
        /// to a lookup editor, bound to the type row's data source when there is one. This includes
        /// facility, customer, customergroup, city, country and unknown codes.
        /// </summary>
        static Control frmReportViewer_ControlByParameterType(string paramType)
        {
            BaseEdit ctl = null;
            // An unknown type code gives null here. That only matters in the default branch.
            var dr = frmReportDesigner.ParameterTypes.Rows.Find(paramType.Trim());

            // The database server's date is preferred, with a fallback to the local clock when the
            // query returns null. It only presets the year and month editors, yet the query runs
            // on every call.
            DateTime date = DateTime.Now;
            Object res = Functions.ExecuteScalar("select getdate()");
            if (res != null)
            {
                date = Convert.ToDateTime(res);
            }

            // The comparison uses the trimmed, lower-cased code, so " Year " selects the year
            // case.
            switch (paramType.Trim().ToLower())
            {
                case "string":
                    {
                        ctl = new TextEdit();
                        break;
                    }

                // "n0" allows whole numbers only, and the decimal case uses "n2" for two decimal
                // places. With UseMaskAsDisplayFormat, the mask also formats the displayed text.
                case "int":
                    {
                        ctl = new TextEdit();
                        (ctl as TextEdit).Properties.Mask.MaskType = MaskType.Numeric;
                        (ctl as TextEdit).Properties.Mask.EditMask = "n0";
                        (ctl as TextEdit).Properties.Mask.UseMaskAsDisplayFormat = true;
                        break;
                    }

                case "decimal":
                    {
                        ctl = new TextEdit();
                        (ctl as TextEdit).Properties.Mask.MaskType = MaskType.Numeric;
                        (ctl as TextEdit).Properties.Mask.EditMask = "n2";
                        (ctl as TextEdit).Properties.Mask.UseMaskAsDisplayFormat = true;
                        break;
                    }

                case "bool":
                    {
                        ctl = new CheckEdit();
                        // Cleared so the check box shows no caption beside it.
                        ctl.Text = "";
                        break;
                    }

                case "customercode":
                    {
                        ctl = new TextEdit();
                        break;
                    }

                case "productcode":
                    {
                        ctl = new TextEdit();
                        break;
                    }

                case "platenumber":
                    {
                        ctl = new TextEdit();
                        break;
                    }

                // An empty or whitespace-only type code gets a plain text editor rather than an
                // unbound lookup.
                case "":
                    {
                        ctl = new TextEdit();
                        break;
                    }

                case "date":
                    {
                        // The advancing-caret mask moves the caret to the next date part as each
                        // one is filled. AllowNullInput is off, so the user cannot clear the value
                        // to null.
                        ctl = new DateEdit();
                        (ctl as DateEdit).Properties.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
                        (ctl as DateEdit).Properties.ShowToday = true;
                        (ctl as DateEdit).Properties.AllowNullInput = DefaultBoolean.False;
                        (ctl as DateEdit).Properties.VistaDisplayMode = DefaultBoolean.True;
                        break;
                    }

                case "year":
                    {
                        // Years are limited to 1990 through 2100 and preset to the server's year.
                        // "g0" shows the value as a plain integer without a thousands separator.
                        ctl = new SpinEdit();
                        (ctl as SpinEdit).Properties.MinValue = 1990;
                        (ctl as SpinEdit).Properties.MaxValue = 2100;
                        (ctl as SpinEdit).Properties.Mask.MaskType = MaskType.Numeric;
                        (ctl as SpinEdit).Properties.Mask.EditMask = "g0";
                        (ctl as SpinEdit).Properties.Mask.UseMaskAsDisplayFormat = true;
                        (ctl as SpinEdit).EditValue = date.Year;
                        break;
                    }

                case "month":
                    {
                        // Months run from 1 to 12 and start at the server's current month; a
                        // server date in March gives 3.
                        ctl = new SpinEdit();
                        (ctl as SpinEdit).Properties.MinValue = 1;
                        (ctl as SpinEdit).Properties.MaxValue = 12;
                        (ctl as SpinEdit).Properties.Mask.MaskType = MaskType.Numeric;
                        (ctl as SpinEdit).Properties.Mask.EditMask = "g0";
                        (ctl as SpinEdit).Properties.Mask.UseMaskAsDisplayFormat = true;
                        (ctl as SpinEdit).EditValue = date.Month;
                        break;
                    }

                default:
                    {
                        // The lookup starts with no selection and shows up to 20 rows without a
                        // header. Both the added Delete button and the Delete or Escape keys reset
                        // EditValue to null.
                        ctl = new LookUpEdit();
                        (ctl as LookUpEdit).Properties.DropDownRows = 20;
                        (ctl as LookUpEdit).Properties.ShowHeader = false;
                        (ctl as LookUpEdit).EditValue = null;
                        (ctl as LookUpEdit).Properties.Buttons.Add(new EditorButton(ButtonPredefines.Delete));

                        // Binding happens only when the type row exists and its datasource cell
                        // holds an object. The single visible column is the display member.
                        if ((dr != null) && (dr["datasource"] != null) && (dr["datasource"] != DBNull.Value))
                        {
                            (ctl as LookUpEdit).Properties.DataSource = dr["datasource"];
                            (ctl as LookUpEdit).Properties.ValueMember = dr["valuemember"].ToString();
                            (ctl as LookUpEdit).Properties.DisplayMember = dr["displaymember"].ToString();
                            (ctl as LookUpEdit).Properties.Columns.Add(new LookUpColumnInfo((ctl as LookUpEdit).Properties.DisplayMember));
                        }

                        (ctl as LookUpEdit).ButtonClick += new ButtonPressedEventHandler(LookUpEdit_ButtonClick);
                        (ctl as LookUpEdit).KeyDown += new KeyEventHandler(LookUpEdit_KeyDown);
                        break;
                    }
            }

            if (ctl != null)
            {
                // Left alignment applies to every editor. The prompt is set through a TextEdit
                // cast; if the control is not a TextEdit, the cast gives null and the exception is
                // swallowed, but the alignment set before it stays.
                try
                {
                    ctl.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                    string allTag = Resources.GetString("reportTagAll").ToString().Trim();
                    (ctl as TextEdit).Properties.NullValuePrompt = allTag;
                }
                catch
                {
                }

                // The type code kept in Tag is read back by frmReportViewer_parameterKeyDown.
                ctl.Tag = paramType;
                ctl.KeyDown += new KeyEventHandler(frmReportViewer_parameterKeyDown);
            }

            return ctl;
        }

        /// <summary>
        /// Clears the selection the same way the Delete button does in LookUpEdit_ButtonClick.
        /// </summary>
        static void LookUpEdit_KeyDown(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Escape)
            {
                (sender as LookUpEdit).EditValue = null;
            }
        }

        static void LookUpEdit_ButtonClick(System.Object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                (sender as LookUpEdit).EditValue = null;
            }
        }

        static void frmReportViewer_parameterKeyDown(System.Object sender, KeyEventArgs e)
        {
            string paramtype = (sender as Control).Tag.ToString();

            if (e.KeyCode.Equals((ShortcutKeys.KeyShortcutSearch.Key)) && paramtype != "customercode" && paramtype != "productcode")
            {
            }
        }
    }
    #endregion
}
