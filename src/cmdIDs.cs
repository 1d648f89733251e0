/*
 * Single-byte command codes for logging control, power off and enabling or disabling real-time
 * output, grouped by function.
 */
using System.Windows.Forms;

namespace QUALABEX
{
    static class cmdIDs
    {
        public const byte START_LOGGING = 0x91;
        public const byte PAUSE_LOGGING = 0x92;
        public const byte STOP_LOGGING  = 0x93;
        public const byte RESUME_LOGGING= 0x94;

        public const byte POWER_OFF = 0x98;

        public const byte ENABLE_RTOUTPUT = 0xA5;
        public const byte DISABLE_RTOUTPUT= 0xAD;
    }
}
