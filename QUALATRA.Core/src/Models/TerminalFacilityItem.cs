namespace QUALATRA.Core.Models
{
    /// <summary>
    /// One row of terminal_facilitiy_settings as a terminal shows it (filled by 003's LoadTerminal).
    /// </summary>
    public class TerminalFacilityItem
    {
        public int Id;
        public int WeekSchedule;
        public int FacilitySetting;
        public int ShowingOrder;
        public int Facility;
        public bool HideLogo;
        public bool UseSettingLogo;
        public byte[] Image;
    }
}
