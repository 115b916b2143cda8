/*
 * Maps a display string to a System.IO.Ports serial-port setting (parity, stop bits or handshake).
 * Each lookup is an exact, case-sensitive match against fixed labels. Any unmatched value,
 * including null, falls back to a fixed default instead of throwing.
 */
using System.IO.Ports;

namespace evvoVo
{
    public class ScannerFunctions
    {
        public static Parity getParity(string parity)
        {
            switch (parity)
            {
                case "Märke": return Parity.Mark;
                case "Ingen": return Parity.None;
                case "Udda": return Parity.Odd;
                case "Mellanslag": return Parity.Space;
                case "Jämn": return Parity.Even;
            }
            // Unmatched or null text gives Parity.None, the same result as the explicit label for
            // None.
            return Parity.None;
        }

        public static StopBits getStopBits(string stopbit)
        {
            switch (stopbit)
            {
                case "None": return StopBits.None;
                case "One": return StopBits.One;
                case "OnePointFive": return StopBits.OnePointFive;
                case "Two": return StopBits.Two;
            }

            // Unmatched text falls back to StopBits.One, not to the StopBits.None case above.
            return StopBits.One;
        }

        public static Handshake getHandshake(string handshake)
        {
            switch (handshake)
            {
                case "None": return Handshake.None;
                case "RequestToSend": return Handshake.RequestToSend;
                case "RequestToSendXOnXOff": return Handshake.RequestToSendXOnXOff;
                case "XOnXOff": return Handshake.XOnXOff;
            }

            // Unmatched text gives Handshake.None, the same as the explicit None label.
            return Handshake.None;
        }
    }
}
