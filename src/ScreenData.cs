/*
 * Keeps one process-wide copy of status values, parsed from a newline-separated block of at least
 * seventeen lines. Because the class is static, each call overwrites the values every reader sees.
 */
using System;

namespace QUALABEX
{
    public static class ScreenData
    {
        private static VerifyVariables check = new VerifyVariables();

        public static bool changed = false;
        public static bool updated = true;
        public static bool SBCupdateAckRecived = true;

        public static string loggingState;
        public static string rtoutputState;
        public static string diffSource;
        public static string multiPurpose;
        public static string mode;
        public static string heaveError;
        public static string time;
        public static string easting;
        public static string northing;
        public static string depthA;
        public static string depthB;
        public static string gpsError;
        public static string esError;
        public static string diffError;
        public static string lowBattError;
        public static string logError;
        public static string fileError;

        /////////////////////////////

        private static string mySettings;

        /// <summary>
        /// Assigns seventeen tokens by position with no checks and returns true whenever enough
        /// lines arrive. updated is cleared first and set again at the end, so it stays false if a
        /// short block makes the indexing throw.
        /// </summary>
        public static bool updateValues(string settings)
        {
            updated = false;    mySettings = settings;
            string[] tokens = mySettings.Split('\n');

            for (int ii = 0; ii < tokens.Length; ii++) tokens[ii] = tokens[ii].TrimEnd('\r');

            loggingState = tokens[0];   rtoutputState = tokens[1];  diffSource = tokens[2];     multiPurpose = tokens[3];       mode = tokens[4];
            heaveError = tokens[5];     time = tokens[6];           easting = tokens[7];        northing = tokens[8];           depthA = tokens[9];
            depthB = tokens[10];        gpsError = tokens[11];      esError = tokens[12];       diffError = tokens[13];         lowBattError = tokens[14];
            logError = tokens[15];      fileError = tokens[16];

            updated = true;     return true;
        }
    }
}
