/*
 * Defines one-byte packet identifier constants, grouped by high nibble: 0x0_ for positioning
 * settings, 0x1_ for echosounder settings, 0x2_ for heave and tide, 0x6_ for file, output and UI
 * settings, and 0x7_ for info.
 */
using System;

namespace QUALABEX
{
    static class packetIDs
    {
        /// <summary>
        /// Being zero, a default-initialized byte compares equal to NO_FILE.
        /// </summary>
        public const Byte NO_FILE = 0x00;
        public const Byte SETTING_GPS = 0x01;
        public const Byte SETTING_RTCM = 0x02;
        public const Byte SETTING_GEO = 0x03;
        /// <summary>
        /// The low nibble separates HF, LF and common echosounder settings.
        /// </summary>
        public const Byte SETTING_ECHOSOUNDER_HF = 0x11;
        public const Byte SETTING_ECHOSOUNDER_LF = 0x12;
        public const Byte SETTING_ECHOSOUNDER_COMMON = 0x13;
        public const Byte SETTING_HEAVETIDE = 0x21;
        public const Byte SETTING_FILE = 0x61;
        public const Byte SETTING_OUTPUT = 0x62;
        public const Byte SETTING_UI = 0x63;
        /// <summary>
        /// The info identifiers run consecutively from 0x71 to 0x76.
        /// </summary>
        public const Byte INFO_SCREEN = 0x71;
        public const Byte INFO_ABOUT = 0x72;
        public const Byte INFO_NMEA = 0x73;
        public const Byte INFO_TIME = 0x74;
        public const Byte INFO_SYSTEM = 0x75;
        public const Byte INFO_LINK = 0x76;
    }
}
