using System;

namespace QUALATRA.Core
{
    public class Errors
    {
      
        //Felmeddelande som visas direkt i programmet. Utvecklaren bör välja denna metoden när man har ett meddelande till användaren som inte kräver undersökning
        public static void ShowErrorMessage(Exception ex)
        {
            // Every dialog in this class closes the wait indicator first, so it does not stay up
            // while the modal dialog waits for the user.
            Wait.HideWait();
            ErrorForm.Show(ex);
        }

        public static void ShowErrorMessageConnectDB(Exception ex)
        {
            Wait.HideWait();
            ErrorForm.ShowWithoutActiveControls(ex);
        }


        //Felmeddelande som visas direkt i programmet. Utvecklaren bör välja denna metoden när man har ett meddelande till användaren som inte kräver undersökning
        public static void ShowErrorMessage(string Msg)
        {
            Wait.HideWait();
            DevExpress.XtraEditors.XtraMessageBox.Show(Msg, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }

        //Felmeddelande som visas direkt i programmet. Utvecklaren bör välja denna metoden när man har ett meddelande till användaren som inte kräver undersökning
        public static void ShowValidationError(string ErrorMsg, System.Windows.Forms.Control ErrorObject)
        {
            Wait.HideWait();
            // The field text is wrapped in a fixed Swedish prompt. For example, "Belopp" becomes
            // "Fyll i värdet korrekt", a blank line, then "[Belopp]".
            ErrorMsg = "Fyll i värdet korrekt\n\n[" + ErrorMsg + "]";

            DevExpress.XtraEditors.XtraMessageBox.Show(ErrorMsg, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            // Focus moves only after the dialog closes, back to the field to correct. A null
            // control is skipped and any focus failure is ignored.
            try
            {
                if (ErrorObject != null)
                    ErrorObject.Focus();
            }
            catch { /*Ignoration*/}
        }

        //Informationsmeddelande som visas direkt i programmet. Utvecklaren bör välja denna metoden när man har ett meddelande till användaren som inte kräver undersökning
        public static void ShowInfoMessage(System.Exception ex)
        {
            Wait.HideWait();

            // Only ex.Message is shown, with the "msgAttention" resource text as caption and the
            // exclamation icon.
            String Caption = Resources.GetString ("msgAttention").ToString(); //Försiktigt

                DevExpress.XtraEditors.XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default, ex.Message, Caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
        }

        //Informationsmeddelande som visas direkt i programmet. Utvecklaren bör välja denna metoden när man har ett meddelande till användaren som inte kräver undersökning
        public static void ShowInfoMessage(String Msg)
        {
            Wait.HideWait();

            DevExpress.XtraEditors.XtraMessageBox.Show(Msg, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        }

        //Informationsmeddelande som visas direkt i programmet. Utvecklaren bör välja denna metoden när man har ett meddelande till användaren som inte kräver undersökning
        public static void ShowExclamationMessage(String Msg)
        {
            Wait.HideWait();

            DevExpress.XtraEditors.XtraMessageBox.Show(Msg, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
        }

        public static void ShowWarningMessage(String Msg)
        {
            Wait.HideWait();

            // Shows the same dialog as ShowExclamationMessage.
            DevExpress.XtraEditors.XtraMessageBox.Show(Msg, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
        }

        //Frågemeddelande som visas direkt i programmet. Utvecklaren bör välja denna metoden när man har ett meddelande till användaren som inte kräver undersökning
        public static System.Windows.Forms.DialogResult ShowQuestionMessage(string question)
        {
            // Empty title, Yes and No only.
            return ShowQuestionMessage(string.Empty, question, false);
        }

        public static System.Windows.Forms.DialogResult ShowQuestionMessage(string title, string question)
        {
            return ShowQuestionMessage(title, question, false);
        }

        static public System.Windows.Forms.DialogResult ShowQuestionMessage(string title, string question, Boolean showCancelButton)
        {
            Wait.HideWait();

            // Returns DialogResult.Yes or No, or Cancel only when showCancelButton is true.
            System.Windows.Forms.MessageBoxButtons buttons = System.Windows.Forms.MessageBoxButtons.YesNo;

            if (showCancelButton)
            {
                buttons = System.Windows.Forms.MessageBoxButtons.YesNoCancel;
            }

            // Button1 makes Yes the default, so pressing Enter answers Yes.
            return DevExpress.XtraEditors.XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default, question, title, buttons, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
        }
    }
}
