/*
 * Localizes the visitor touch-screen form, then sends notifications and prints badges after a
 * visitor record is saved. A language id goes from picLan_Click through SetLanguage, which picks a
 * row from dtLanguagesAll or dtLanguages. SetLanguageByRow copies that row's text columns onto the
 * form's controls and into message fields the form keeps. DoSaveActions branches on
 * CURRENT_BEHAVIOR to send SMS and email and run integration calls that the location enables, then
 * prints the same way DoPrintActions does; DoQueActions prints only a queue badge. Each print
 * builds a "0,form,printer,1" command, renders it into a MemoryStream and prints it, with the form
 * and printer coming from the location, the terminal or the host's customer.
 */
using QUALATRA.Core;
using QUALATRA.Data;
using QUALATRA.Print;
using QUALATRA.Utilities;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net.Http;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Text;
using Newtonsoft.Json.Linq;
using System.Net.Http.Headers;
using DevExpress.XtraBars.Alerter;

namespace evvoVo
{
    public partial class frmTouchScreen32 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Each cell is read by column name and trimmed, and a DBNull cell becomes an empty caption
        /// through ToString. Only the last block has its own try, so a missing column throws out to
        /// SetLanguage, which catches everything. Since the assignments run in order, a failure
        /// partway through leaves the earlier controls in the new language and the later ones in
        /// the previous one.
        /// </summary>
        private void SetLanguageByRow(DataRow row)
        {
            this.lblVisitorNameNew.Text = row["field1"].ToString().Trim();
            this.lblVisitorCompanyNew.Text = row["field2"].ToString().Trim();
            this.lblHostNew.Text = row["field3"].ToString().Trim();
            this.lblCarplateNew.Text = row["field4"].ToString().Trim();
            this.checkSameCompanyNew.Text = row["field5"].ToString().Trim();
            this.checkSameHostNew.Text = row["field6"].ToString().Trim();
            this.lblMobileNumber.Text = row["field9"].ToString().Trim();
            this.lblEmail.Text = row["field10"].ToString().Trim();
            // Kept in a field rather than shown on a control, so the text follows the chosen
            // language wherever the form shows it later.
            MESSAGE_GO_TO_RECEPTION = row["field11"].ToString().Trim();
            // The xfield1..xfield10 columns caption the ten extra labels in order, and
            // cfield1..cfield15 below caption the fifteen check boxes in order.
            this.lblXtraF1.Text = row["xfield1"].ToString().Trim();
            this.lblXtraF2.Text = row["xfield2"].ToString().Trim();
            this.lblXtraF3.Text = row["xfield3"].ToString().Trim();
            this.lblXtraF4.Text = row["xfield4"].ToString().Trim();
            this.lblXtraF5.Text = row["xfield5"].ToString().Trim();
            this.lblXtraF6.Text = row["xfield6"].ToString().Trim();
            this.lblXtraF7.Text = row["xfield7"].ToString().Trim();
            this.lblXtraF8.Text = row["xfield8"].ToString().Trim();
            this.lblXtraF9.Text = row["xfield9"].ToString().Trim();
            this.lblXtraF10.Text = row["xfield10"].ToString().Trim();
            this.checkEdit1.Text = row["cfield1"].ToString().Trim();
            this.checkEdit2.Text = row["cfield2"].ToString().Trim();
            this.checkEdit3.Text = row["cfield3"].ToString().Trim();
            this.checkEdit4.Text = row["cfield4"].ToString().Trim();
            this.checkEdit5.Text = row["cfield5"].ToString().Trim();
            this.checkEdit6.Text = row["cfield6"].ToString().Trim();
            this.checkEdit7.Text = row["cfield7"].ToString().Trim();
            this.checkEdit8.Text = row["cfield8"].ToString().Trim();
            this.checkEdit9.Text = row["cfield9"].ToString().Trim();
            this.checkEdit10.Text = row["cfield10"].ToString().Trim();
            this.checkEdit11.Text = row["cfield11"].ToString().Trim();
            this.checkEdit12.Text = row["cfield12"].ToString().Trim();
            this.checkEdit13.Text = row["cfield13"].ToString().Trim();
            this.checkEdit14.Text = row["cfield14"].ToString().Trim();
            this.checkEdit15.Text = row["cfield15"].ToString().Trim();

            // These four strings go into form fields instead of controls, so switching language
            // changes the title and message texts the form shows later.
            MESSAGE_TITLE = row["ts_msg_title"].ToString().Trim();
            MESSAGE_TEXT = row["ts_msg_text"].ToString().Trim();
            TOUCH_SCREEN_TITLE = row["ts_title"].ToString().Trim();
            TOUCH_SCREEN_TEXT = row["ts_text"].ToString().Trim();

            this.checkGDPR.Text = row["ts_accept_terms"].ToString().Trim();
            this.hlGDPRMore.Text = row["ts_show_terms"].ToString().Trim();
            this.checkWifi.Text = row["wifi_check"].ToString().Trim();
            this.btnBack.Text = row["ts_btn_back"].ToString().Trim();
            this.btnClear.Text = row["ts_btn_clear"].ToString().Trim();
            // A cell holds one line, so the literal marker #NL# stands for a line break; for
            // example "Welcome#NL#Please sign in" shows as two lines in the header.
            this.lblHeader.Text = row["ts_title2"].ToString().Trim().Replace("#NL#", Environment.NewLine);
            this.lblText.Text = row["ts_text2"].ToString().Trim().Replace("#NL#", Environment.NewLine);
            
            // The normal check-in caption is set first and then replaced in queue mode, so this
            // order is needed for the queue caption to win.
            this.btnVisitorCheckInNew.Text = row["ts_btn_checkin"].ToString().Trim();

            if (VISIT_TYPE == (int)VisitType.QUEUE_MANAGEMENT)
            {
                this.btnVisitorCheckInNew.Text = row["ts_btn_queue"].ToString().Trim();
            }

            // The placeholder is set only when the row has text for it. Otherwise it is cleared
            // and switched off, so a prompt from an earlier language does not stay on the
            // mobile-number box.
            if (row["placeholder_mobile"].ToString().Trim().Length > 0)
            {
                this.txtMobileNumber.Properties.NullValuePrompt = row["placeholder_mobile"].ToString().Trim();
                this.txtMobileNumber.Properties.NullValuePromptShowForEmptyValue = true;
            }
            else
            {
                this.txtMobileNumber.Properties.NullValuePrompt = "";
                this.txtMobileNumber.Properties.NullValuePromptShowForEmptyValue = false;
            }

            // The host lookup's column captions reuse the same caption_* cells as the second
            // lookup below. These lines are outside any try, so an error here goes up to
            // SetLanguage.
            this.lueHostsNew.Properties.Columns["host"].Caption = row["caption_host"].ToString().Trim();
            this.lueHostsNew.Properties.Columns["company"].Caption = row["caption_company"].ToString().Trim();
            this.lueHostsNew.Properties.Columns["department"].Caption = row["caption_department"].ToString().Trim();

            // Errors from this second lookup's columns are ignored, so the method still finishes
            // when that editor lacks a Name, Company or Department column.
            try
            {
                this.myLookUpEdit1.Properties.Columns["Name"].Caption = row["caption_host"].ToString().Trim();
                this.myLookUpEdit1.Properties.Columns["Company"].Caption = row["caption_company"].ToString().Trim();
                this.myLookUpEdit1.Properties.Columns["Department"].Caption = row["caption_department"].ToString().Trim();
            }
            catch { }

        }
        /// <summary>
        /// CURRENT_LANGUAGE is set before any lookup, so it changes even when no row matches; a
        /// non-numeric lang throws FormatException here, outside the try blocks, and goes back to
        /// the caller. The id is added straight into the DataTable.Select filter, so it has to be a
        /// number for "id=" + lang to parse.
        /// </summary>
        private void SetLanguage(string lang)
        {
            CURRENT_LANGUAGE = Convert.ToInt32(lang);
            // In per-facility mode the table holds one row per language and facility. If the
            // clicked id belongs to another facility, the row with the same lan_code for
            // CURRENT_FACILITY is used. For example, id 7 may be code "en" for facility 2 while
            // the current facility is 5; then facility 5's "en" row is applied. If there is no
            // such row, nothing is applied.
            if (SystemVariables.Terminal.SHOW_LANGUAGE_PER_FACILITY)
            {
                try
                {
                    string lang_code = "";
                    DataRow[] foundRows = dtLanguagesAll.Select("id=" + lang);
                    if (foundRows.Length > 0)
                    {
                        DataRow row = foundRows[0];
                        lang_code = row["lan_code"].ToString();
                        string facility = row["facility"].ToString();
                        if (CURRENT_FACILITY.ToString().Equals(facility))
                        {
                            SetLanguageByRow(row);
                        }
                        else
                        {
                            // Only the first row with a matching lan_code is applied, because the
                            // loop stops at the first hit.
                            DataRow[] foundRows2 = dtLanguagesAll.Select("facility=" + CURRENT_FACILITY.ToString());
                            if (foundRows2.Length > 0)
                            {
                                foreach (DataRow row2 in foundRows2)
                                {
                                    if (row2["lan_code"].ToString().Equals(lang_code))
                                    {
                                        SetLanguageByRow(row2);
                                        break;
                                    }
                                }

                            }
                        }
                    }
                }
                catch { }
            }
            else
            {
                // Without per-facility languages the id is looked up only in dtLanguages and
                // applied directly. A missing id leaves the captions unchanged.
                try
                {
                    DataRow[] foundRows = dtLanguages.Select("id=" + lang);
                    if (foundRows.Length > 0)
                    {
                        DataRow row = foundRows[0];
                        SetLanguageByRow(row);
                        // This sets the same value that was already stored at the start of the
                        // method.
                        CURRENT_LANGUAGE = Convert.ToInt32(lang);
                    }
                }
                catch { }
            }
        }
        /// <summary>
        /// Each language picture's Tag carries a numeric language id as text. A sender that is not
        /// a PictureEdit, a null Tag, or a bad id all raise exceptions that are caught here, so the
        /// click then does nothing.
        /// </summary>
        private void picLan_Click(object sender, EventArgs e)
        {
            PictureEdit picLan = sender as PictureEdit;
            try
            {
                string lang = picLan.Tag.ToString();
                SetLanguage(lang);
            }
            catch { }
        }

        /// <summary>
        /// Runs only when PRINT_BADGE is set. It calls PrintQueDetails for the row, then prints the
        /// location's queue badge form. currLocation is passed by ref but is only read here.
        /// </summary>
        private void DoQueActions(ref CurrentLocation currLocation, int id_row)
        {
            if (PRINT_BADGE)
            {
                PrintQueDetails(id_row);
                // currForm and currPrinterForm are never assigned in this method, so the form is
                // always QUE_BADGE and the printer is the terminal printer or, if that is blank,
                // the msgPrinterScreen resource text.
                string currPrinter = SystemVariables.Terminal.PRINTER;
                string currForm = "";
                string currPrinterForm = "";
                bool doPrint = true;
                // With no queue form set, the user is asked whether to print anyway, and only a
                // Yes answer goes on. A Yes gives a command with an empty form, such as
                // "0,,printer,1".
                if (currLocation.QUE_BADGE.Trim() == "")
                {
                    string msg = Resources.GetString("msgPrintResConfFormNotDeclared").ToString();
                    if (Errors.ShowQuestionMessage(Resources.GetString("msgPrintReservationConfirmation").ToString(), msg) != DialogResult.Yes)
                    {
                        doPrint = false;
                    }
                }
                if (doPrint)
                {
                    PrintClass print = new PrintClass();
                    print = new PrintClass();
                    // Printer precedence: the msgPrinterScreen resource string by default,
                    // replaced by the trimmed terminal printer when one is set, and then by a
                    // per-company printer when one is found.
                    string toPrinter = Resources.GetString("msgPrinterScreen").ToString();
                    if (currPrinter.Trim().Length > 0)
                    {
                        toPrinter = currPrinter.Trim();
                    }
                    if (currPrinterForm.Length > 0)
                    {
                        toPrinter = currPrinterForm;
                    }
                    string command = "";
                    if (currForm.Length > 0)
                    {
                        // Worked example: form "VIS1" and printer "P1" give "0,VIS1,P1,1". Only
                        // the form and printer slots change between calls.
                        command = string.Format("0,{0},{1},1", currForm, toPrinter);
                    }
                    else
                    {
                        command = string.Format("0,{0},{1},1", currLocation.QUE_BADGE.Trim(), toPrinter);
                    }
                    // FormBuildInIO fills the stream through the ref argument, and PrintInIO
                    // prints from it. A print failure is caught so the caller goes on, and the
                    // stream is disposed in finally either way.
                    MemoryStream ms = new MemoryStream();
                    try
                    {
                        print.FormBuildInIO(command, VariablesCore.RESERVATION_LNDATA, ref ms);
                        print.PrintInIO(ms);
                    }
                    catch (Exception eb)
                    {
                        string msg = eb.Message;
                    }
                    finally
                    {
                        ms.Dispose();
                    }
                }
            }
        }
        /// <summary>
        /// Runs after a visitor row is saved: notifications for the current behavior come first,
        /// then the badge printing that DoPrintActions also does. hasHost is read only in the
        /// Application branch, and host_id only selects per-company print settings.
        /// </summary>
        private void DoSaveActions(ref CurrentLocation currLocation, int id_row, Boolean hasHost, int host_id)
        {
            // Only one behavior branch runs. A behavior that matches none of them skips
            // notifications but still reaches the printing block below.
            if (CURRENT_BEHAVIOR == (int)VisitorBehavior.Visit)
            {
                //SMS According
                if (currLocation.SMS_PROVIDER > 0)
                {
                    if (currLocation.SMS_TO_VISITOR_ON_APPROVED_APPLICATION > 0)
                    {
                        SmsFunctions.SendSMS(id_row, (int)SMSSender.VISITOR, currLocation.SMS_TO_VISITOR_ON_APPROVED_APPLICATION, 0, currLocation.ID);
                    }
                }

                //Email According
                if (currLocation.EMAIL_TO_VISITOR_ON_APPROVED_APPLICATION > 0)
                {
                    EvvoVoFunctions.Email.SendEmail(id_row, currLocation.EMAIL_TO_VISITOR_ON_APPROVED_APPLICATION, (int)SMSSender.VISITOR, currLocation.ID);
                }

                if (currLocation.CAMPTRAC_ENABLED)
                {
                    CampTrac.AddAccount(id_row, CURRENT_FACILITY);
                }
            }
            else if (CURRENT_BEHAVIOR == (int)VisitorBehavior.Application)
            {
                //Sms To Receptionist
                if ((APPLICATION_RECEIVER == (int)VisitApplicationReceiver.RECEPTION) && (hasHost))
                {
                    if (currLocation.SMS_PROVIDER > 0)
                    {
                        if (currLocation.SMS_TO_RECEPTIONIST_ON_VISIT_APPLICATION > 0)
                        {
                            // A nonzero SMS_HOST_TYPE_7_VISIT_APPLICATION becomes 1 and zero
                            // becomes 0, and that flag is passed to SendSMS with the system
                            // sender.
                            int sendToReceptionist = 0;
                            if (currLocation.SMS_HOST_TYPE_7_VISIT_APPLICATION != 0)
                            {
                                sendToReceptionist = 1;
                            }

                            SmsFunctions.SendSMS(id_row, (int)SMSSender.SYSTEM, currLocation.SMS_TO_RECEPTIONIST_ON_VISIT_APPLICATION, sendToReceptionist, currLocation.ID);
                        }
                    }
                }
            }
            else if (CURRENT_BEHAVIOR == (int)VisitorBehavior.Prebooking)
            {
                //SMS According
                if (currLocation.SMS_PROVIDER > 0)
                {
                    if (currLocation.SMS_TO_HOST_ON_PREBOOKING > 0)
                    {
                        // Same 0/1 mapping as the other branches, taken here from
                        // SMS_HOST_TYPE_3_PREBOOKING for the host message.
                        int sendToHost = 0;
                        if (currLocation.SMS_HOST_TYPE_3_PREBOOKING != 0)
                        {
                            sendToHost = 1;
                        }

                        SmsFunctions.SendSMS(id_row, (int)SMSSender.SYSTEM, currLocation.SMS_TO_HOST_ON_PREBOOKING, sendToHost, currLocation.ID);
                    }

                    if (currLocation.SMS_TO_VISITOR_ON_PREBOOKING > 0)
                    {
                        SmsFunctions.SendSMS(id_row, (int)SMSSender.VISITOR, currLocation.SMS_TO_VISITOR_ON_PREBOOKING, 0, currLocation.ID);
                    }
                }

                //Email According
                if (currLocation.EMAIL_TO_VISITOR_ON_PREBOOKING > 0)
                {
                    EvvoVoFunctions.Email.SendEmail(id_row, currLocation.EMAIL_TO_VISITOR_ON_PREBOOKING, (int)SMSSender.VISITOR, currLocation.ID);
                }
                // Host email uses the system sender value, while visitor email uses the visitor
                // sender value.
                if (currLocation.EMAIL_TO_HOST_ON_PREBOOKING > 0)
                {
                    EvvoVoFunctions.Email.SendEmail(id_row, currLocation.EMAIL_TO_HOST_ON_PREBOOKING, (int)SMSSender.SYSTEM, currLocation.ID);
                }

                if (currLocation.CAMPTRAC_ENABLED)
                {
                    CampTrac.AddAccount(id_row, CURRENT_FACILITY);
                }

            }
            else if (CURRENT_BEHAVIOR == (int)VisitorBehavior.OTHER)
            {
                //SMS According
                if (currLocation.SMS_PROVIDER > 0)
                {
                    if (currLocation.SMS_TO_HOST_ON_VISITOR_CHECK_IN > 0)
                    {
                        // The host flag comes from SMS_HOST_TYPE_1_CHECK_IN: any nonzero value
                        // becomes 1.
                        int sendToHost = 0;
                        if (currLocation.SMS_HOST_TYPE_1_CHECK_IN != 0)
                        {
                            sendToHost = 1;
                        }

                        SmsFunctions.SendSMS(id_row, (int)SMSSender.SYSTEM, currLocation.SMS_TO_HOST_ON_VISITOR_CHECK_IN, sendToHost, currLocation.ID);
                    }

                    if (currLocation.SMS_TO_VISITOR_ON_VISITOR_CHECK_IN > 0)
                    {
                        SmsFunctions.SendSMS(id_row, (int)SMSSender.VISITOR, currLocation.SMS_TO_VISITOR_ON_VISITOR_CHECK_IN, 0, currLocation.ID);
                    }
                }

                //Email According
                if (currLocation.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN > 0)
                {
                    EvvoVoFunctions.Email.SendEmail(id_row, currLocation.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN, (int)SMSSender.VISITOR, currLocation.ID);
                }
                if (currLocation.EMAIL_TO_HOST_ON_VISITOR_CHECK_IN > 0)
                {
                    EvvoVoFunctions.Email.SendEmail(id_row, currLocation.EMAIL_TO_HOST_ON_VISITOR_CHECK_IN, (int)SMSSender.SYSTEM, currLocation.ID);
                }

                if (currLocation.CAMPTRAC_ENABLED)
                {
                    CampTrac.AddAccount(id_row, CURRENT_FACILITY);
                }
                // This update receives only the location id, not the saved row.
                if (currLocation.RCO_ENABLED)
                {
                    EvvoVoFunctions.updateRCO(currLocation.ID);
                }
                if (currLocation.KONE_ENABLED)
                {
                    KoneFunctions.CreatePerson(id_row, currLocation.ID);
                }
                // Both the feature flag and its QR-code flag must be on before the values are
                // created for the row.
                if (currLocation.PACOM_ENABLED && currLocation.PACOM_QRCODE_ENABLED)
                {
                    UnisonVisitFunctions.CreatePacomValues(id_row, currLocation.ID);
                }
            }
            // PrintDetails runs once for the row before either badge, so both the visitor and
            // car-plate badges can print in one pass.
            if (PRINT_BADGE || PRINT_CARPLATE_BADGE)
            {
                PrintDetails(id_row);
                if (PRINT_BADGE)
                {
                    string currPrinter = SystemVariables.Terminal.PRINTER;
                    string currForm = "";
                    string currPrinterForm = "";

                    // The per-company lookup runs only when the location enables it and a host is
                    // known (host_id > 0). It goes from the host's employee row to that employee's
                    // customer and reads that customer's visitor form and printer.
                    if (currLocation.PRINT_ACTIVATE_PRINT_PER_COMPANY && host_id > 0)
                    {
                        dataTable pr1 = new dataTable(string.Format("select printer_visitor,form_visitor from customers where id = (select customer_id from employees e where e.id={0})", host_id));
                        if (pr1.Rows.Count > 0)
                        {
                            // Each column is read in its own try, so a failure on one still lets
                            // the other be taken.
                            try
                            {
                                currForm = pr1.Rows[0]["form_visitor"].ToString().Trim();
                            }
                            catch { }
                            try
                            {
                                currPrinterForm = pr1.Rows[0]["printer_visitor"].ToString().Trim();
                            }
                            catch { }
                        }
                    }

                    bool doPrint = true;
                    // The user is asked only when neither the location's visitor form nor a
                    // company form exists; a company form alone is enough to print without asking.
                    if (currLocation.VISITOR_BADGE.Trim() == "" && currForm.Length == 0)
                    {
                        string msg = Resources.GetString("msgPrintResConfFormNotDeclared").ToString();
                        if (Errors.ShowQuestionMessage(Resources.GetString("msgPrintReservationConfirmation").ToString(), msg) != DialogResult.Yes)
                        {
                            doPrint = false;
                        }
                    }
                    if (doPrint)
                    {
                        PrintClass print = new PrintClass();
                        print = new PrintClass();
                        string toPrinter = Resources.GetString("msgPrinterScreen").ToString();
                        if (currPrinter.Trim().Length > 0)
                        {
                            toPrinter = currPrinter.Trim();
                        }
                        if (currPrinterForm.Length > 0)
                        {
                            toPrinter = currPrinterForm;
                        }
                        string command = "";
                        // A company form takes the place of the location's VISITOR_BADGE form,
                        // just as a company printer takes the place of the terminal printer above.
                        if (currForm.Length > 0)
                        {
                            command = string.Format("0,{0},{1},1", currForm, toPrinter);
                        }
                        else
                        {
                            command = string.Format("0,{0},{1},1", currLocation.VISITOR_BADGE.Trim(), toPrinter);
                        }
                        MemoryStream ms = new MemoryStream();
                        try
                        {
                            print.FormBuildInIO(command, VariablesCore.RESERVATION_LNDATA, ref ms);
                            print.PrintInIO(ms);
                        }
                        catch (Exception eb)
                        {
                            string msg = eb.Message;
                        }
                        finally
                        {
                            ms.Dispose();
                        }
                    }
                }

                // The car-plate badge prints only when a plate has been typed, and it uses
                // CARPLATE_PRINTER, the carplate columns of the company row and PARKING_BADGE in
                // place of the visitor settings.
                if ((PRINT_CARPLATE_BADGE) && (txtCarplateNew.Text.Trim().Length > 0))
                {
                    string currPrinterC = SystemVariables.Terminal.CARPLATE_PRINTER;
                    string currFormC = "";
                    string currPrinterFormC = "";
                    if (currLocation.PRINT_ACTIVATE_PRINT_PER_COMPANY && host_id > 0)
                    {
                        dataTable pr1 = new dataTable(string.Format("select printer_carplate,form_carplate from customers where id = (select customer_id from employees e where e.id={0})", host_id));
                        if (pr1.Rows.Count > 0)
                        {
                            try
                            {
                                currFormC = pr1.Rows[0]["form_carplate"].ToString().Trim();
                            }
                            catch { }
                            try
                            {
                                currPrinterFormC = pr1.Rows[0]["printer_carplate"].ToString().Trim();
                            }
                            catch { }
                        }
                    }

                    bool doPrint = true;
                    // As with the visitor badge, the user is asked only when both the parking form
                    // and the company carplate form are empty.
                    if (currLocation.PARKING_BADGE.Trim() == "" && currFormC.Length == 0)
                    {
                        string msg = Resources.GetString("msgPrintResConfFormNotDeclared").ToString();
                        if (Errors.ShowQuestionMessage(Resources.GetString("msgPrintReservationConfirmation").ToString(), msg) != DialogResult.Yes)
                        {
                            doPrint = false;
                        }
                    }
                    if (doPrint)
                    {
                        PrintClass print = new PrintClass();
                        print = new PrintClass();
                        string toPrinter = Resources.GetString("msgPrinterScreen").ToString();
                        if (currPrinterC.Trim().Length > 0)
                        {
                            toPrinter = currPrinterC.Trim();
                        }
                        if (currPrinterFormC.Length > 0)
                        {
                            // Worked example: terminal car-plate printer "P2" and company printer
                            // "P3" give toPrinter "P3"; with no company printer it stays "P2".
                            toPrinter = currPrinterFormC;
                        }
                        string command = "";
                        if (currFormC.Length > 0)
                        {
                            command = string.Format("0,{0},{1},1", currFormC, toPrinter);
                        }
                        else
                        {
                            command = string.Format("0,{0},{1},1", currLocation.PARKING_BADGE.Trim(), toPrinter);
                        }
                        MemoryStream ms = new MemoryStream();
                        try
                        {
                            print.FormBuildInIO(command, VariablesCore.RESERVATION_LNDATA, ref ms);
                            print.PrintInIO(ms);
                        }
                        catch (Exception eb)
                        {
                            string msg = eb.Message;
                        }
                        finally
                        {
                            ms.Dispose();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Prints badges for an existing row without sending any notifications; this is the same
        /// logic as the end of DoSaveActions. hasHost is not read here. The company lookup opens
        /// its own SqlConnection instead of going through the dataTable helper.
        /// </summary>
        private void DoPrintActions(ref CurrentLocation currLocation, int id_row, Boolean hasHost, int host_id)
        {
            if (PRINT_BADGE || PRINT_CARPLATE_BADGE)
            {
                PrintDetails(id_row);
                if (PRINT_BADGE)
                {
                    string currPrinter = SystemVariables.Terminal.PRINTER;
                    string currForm = "";
                    string currPrinterForm = "";
                    if (currLocation.PRINT_ACTIVATE_PRINT_PER_COMPANY && host_id > 0)
                    {
                        // host_id is formatted straight into the SQL text as an integer, so the
                        // query matches a single employee id.
                        string sql1 = string.Format("select printer_visitor,form_visitor from customers where id = (select customer_id from employees e where e.id={0})", host_id);
                        DataTable dt1 = new DataTable();
                        // The outer try catches errors from creating or opening the connection,
                        // and the inner one catches errors from the query. On any failure dt1
                        // stays empty, and printing falls back to the location form and the
                        // terminal printer.
                        try
                        {
                            // The using block closes and disposes the connection even when the
                            // query throws.
                            using (SqlConnection conn = new SqlConnection(Database.connectionString))
                            {
                                conn.Open();
                                try
                                {
                                    SqlCommand cmd1 = new SqlCommand(sql1, conn);
                                    SqlDataAdapter da1 = new SqlDataAdapter(cmd1);
                                    dt1 = new DataTable();
                                    da1.Fill(dt1);
                                }
                                catch (Exception) { }
                            }
                        }
                        catch { }

                        if (dt1.Rows.Count > 0)
                        {
                            try
                            {
                                currForm = dt1.Rows[0]["form_visitor"].ToString().Trim();
                            }
                            catch { }
                            try
                            {
                                currPrinterForm = dt1.Rows[0]["printer_visitor"].ToString().Trim();
                            }
                            catch { }
                        }
                    }

                    // With a company form present no question is asked; otherwise an empty
                    // VISITOR_BADGE asks for confirmation first.
                    bool doPrint = true;
                    if (currLocation.VISITOR_BADGE.Trim() == "" && currForm.Length == 0)
                    {
                        string msg = Resources.GetString("msgPrintResConfFormNotDeclared").ToString();
                        if (Errors.ShowQuestionMessage(Resources.GetString("msgPrintReservationConfirmation").ToString(), msg) != DialogResult.Yes)
                        {
                            doPrint = false;
                        }
                    }
                    if (doPrint)
                    {
                        PrintClass print = new PrintClass();
                        print = new PrintClass();
                        string toPrinter = Resources.GetString("msgPrinterScreen").ToString();
                        if (currPrinter.Trim().Length > 0)
                        {
                            toPrinter = currPrinter.Trim();
                        }
                        if (currPrinterForm.Length > 0)
                        {
                            toPrinter = currPrinterForm;
                        }
                        string command = "";
                        if (currForm.Length > 0)
                        {
                            command = string.Format("0,{0},{1},1", currForm, toPrinter);
                        }
                        else
                        {
                            command = string.Format("0,{0},{1},1", currLocation.VISITOR_BADGE.Trim(), toPrinter);
                        }
                        MemoryStream ms = new MemoryStream();
                        try
                        {
                            print.FormBuildInIO(command, VariablesCore.RESERVATION_LNDATA, ref ms);
                            print.PrintInIO(ms);
                        }
                        catch (Exception eb)
                        {
                            string msg = eb.Message;
                        }
                        finally
                        {
                            ms.Dispose();
                        }
                    }
                }

                // Car-plate printing needs PRINT_CARPLATE_BADGE and text in txtCarplateNew, and it
                // reads the carplate columns of the same customer row.
                if ((PRINT_CARPLATE_BADGE) && (txtCarplateNew.Text.Trim().Length > 0))
                {
                    string currPrinterC = SystemVariables.Terminal.CARPLATE_PRINTER;
                    string currFormC = "";
                    string currPrinterFormC = "";
                    if (currLocation.PRINT_ACTIVATE_PRINT_PER_COMPANY && host_id > 0)
                    {
                        string sql1 = string.Format("select printer_carplate,form_carplate from customers where id = (select customer_id from employees e where e.id={0})", host_id);
                        DataTable dt1 = new DataTable();
                        try
                        {
                            using (SqlConnection conn = new SqlConnection(Database.connectionString))
                            {
                                conn.Open();
                                try
                                {
                                    SqlCommand cmd1 = new SqlCommand(sql1, conn);
                                    SqlDataAdapter da1 = new SqlDataAdapter(cmd1);
                                    dt1 = new DataTable();
                                    da1.Fill(dt1);
                                }
                                catch (Exception) { }
                            }
                        }
                        catch { }

                        if (dt1.Rows.Count > 0)
                        {
                            try
                            {
                                currFormC = dt1.Rows[0]["form_carplate"].ToString().Trim();
                            }
                            catch { }
                            try
                            {
                                currPrinterFormC = dt1.Rows[0]["printer_carplate"].ToString().Trim();
                            }
                            catch { }
                        }
                    }

                    bool doPrint = true;
                    // Prints after a Yes, or without asking when a parking form or company
                    // carplate form exists.
                    if (currLocation.PARKING_BADGE.Trim() == "" && currFormC.Length == 0)
                    {
                        string msg = Resources.GetString("msgPrintResConfFormNotDeclared").ToString();
                        if (Errors.ShowQuestionMessage(Resources.GetString("msgPrintReservationConfirmation").ToString(), msg) != DialogResult.Yes)
                        {
                            doPrint = false;
                        }
                    }
                    if (doPrint)
                    {
                        PrintClass print = new PrintClass();
                        print = new PrintClass();
                        string toPrinter = Resources.GetString("msgPrinterScreen").ToString();
                        if (currPrinterC.Trim().Length > 0)
                        {
                            toPrinter = currPrinterC.Trim();
                        }
                        if (currPrinterFormC.Length > 0)
                        {
                            toPrinter = currPrinterFormC;
                        }
                        string command = "";
                        if (currFormC.Length > 0)
                        {
                            command = string.Format("0,{0},{1},1", currFormC, toPrinter);
                        }
                        else
                        {
                            command = string.Format("0,{0},{1},1", currLocation.PARKING_BADGE.Trim(), toPrinter);
                        }
                        // Building and printing follow the same stream pattern as the other
                        // badges: errors are caught and the stream is always disposed.
                        MemoryStream ms = new MemoryStream();
                        try
                        {
                            print.FormBuildInIO(command, VariablesCore.RESERVATION_LNDATA, ref ms);
                            print.PrintInIO(ms);
                        }
                        catch (Exception eb)
                        {
                            string msg = eb.Message;
                        }
                        finally
                        {
                            ms.Dispose();
                        }
                    }
                }
            }
        }
    }
}
