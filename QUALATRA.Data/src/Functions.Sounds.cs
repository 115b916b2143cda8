namespace QUALATRA.Data
{
    public partial class Functions
    {
        /// <summary>
        /// Scanner feedback sounds; each plays only when the scanner-sound setting passed in is on.
        /// </summary>
        public class Sounds
        {
            public static void PlayCheckIn(bool enabled)
            {
                if (enabled) System.Media.SystemSounds.Asterisk.Play();
            }

            public static void PlayCheckOut(bool enabled)
            {
                if (enabled) System.Media.SystemSounds.Exclamation.Play();
            }

            public static void PlayError(bool enabled)
            {
                if (enabled) System.Media.SystemSounds.Hand.Play();
            }
        }
    }
}
