/*
 * Holds one static Form reference shared across the program; it stays null until something assigns
 * it.
 */
namespace QUALATRA.metrixHotel.Vars
{
    public class Forms
    {
        public static System.Windows.Forms.Form frmPlan;
    }
}
