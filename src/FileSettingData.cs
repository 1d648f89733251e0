/*
 * Holds file-logging settings as text. updateValues parses and checks a newline-separated block,
 * getSize rebuilds it with CRLF after each field, and makeFrame wraps that text in a packet
 * carrying the file-settings id. A block that fails any check leaves updated false, which stops
 * getSize and makeFrame from producing anything.
 */
using System;

namespace QUALABEX
{
    class FileSettingData
    {
        private VerifyVariables check = new VerifyVariables();

        public bool changed = false;
        public bool updated = true;
        public bool SBCupdateAckRecived = true;
        /// <summary>
        /// Cleared only by a successful parse; nothing in this class sets it true.
        /// </summary>
        public bool reflectedOnMenu = false;

        public int freeDiskSpace_low = 0;
        public int freeDiskSpace_high = 1024*1024;

        public string fileNamePrefix;
        public string loggingMode;
        public string freeDiskSpaceInt;
        public string freeDiskSpaceExt;
        public string diskCmdInt;
        public string diskCmdExt;
        public string evenBasis;
        public string fixTimeInterval;
        public string fixDistanceInterval;

        /////////////////////////////

        private string mySettings;

        /// <summary>
        /// Expects at least nine lines. The file name prefix and the two disk commands are stored
        /// unchecked. A failed check returns false at once, with the earlier fields already
        /// replaced.
        /// </summary>
        public bool updateValues(string settings)
        {
            updated = false;    mySettings = settings;
            string[] tokens = mySettings.Split('\n');

            for (int ii = 0; ii < tokens.Length; ii++) tokens[ii] = tokens[ii].TrimEnd('\r');

            fileNamePrefix = tokens[0];

            loggingMode = tokens[1];
            if (!check.checkLoggingMode(loggingMode))   return false;

            freeDiskSpaceInt = tokens[2];
            // Free disk space, internal and external, must be an integer from 0 to 1048576
            // inclusive.
            if (!check.checkRange(freeDiskSpaceInt, freeDiskSpace_low, freeDiskSpace_high))  return false;

            freeDiskSpaceExt = tokens[3];
            if (!check.checkRange(freeDiskSpaceExt, freeDiskSpace_low, freeDiskSpace_high))  return false;

            diskCmdInt = tokens[4];
            diskCmdExt = tokens[5];

            evenBasis = tokens[6];
            if (!check.checkEvenBasis(evenBasis))   return false;

            fixTimeInterval = tokens[7];
            // Both intervals accept whole numbers from 10 to 9999 inclusive, so "5" fails and "10"
            // passes.
            if (!check.checkRange(fixTimeInterval, 10, 9999))  return false;

            fixDistanceInterval = tokens[8];
            if (!check.checkRange(fixDistanceInterval, 10, 9999))  return false;

            // Reached only when every check has passed.
            reflectedOnMenu = false;
            updated = true;     return true;
        }

        public int getSize(ref string returnValue)
        {
            if (!updated)   return 0;

            int size = fileNamePrefix.Length + loggingMode.Length + freeDiskSpaceInt.Length + freeDiskSpaceExt.Length + diskCmdInt.Length + diskCmdExt.Length + evenBasis.Length + fixTimeInterval.Length + fixDistanceInterval.Length;

            returnValue = fileNamePrefix + "\r\n" + loggingMode + "\r\n" + freeDiskSpaceInt + "\r\n" + freeDiskSpaceExt + "\r\n" + diskCmdInt + "\r\n" + diskCmdExt + "\r\n" + evenBasis + "\r\n" + fixTimeInterval + "\r\n" + fixDistanceInterval + "\r\n";

            return size;
        }

        /// <summary>
        /// Uses the same frame layout as the other settings classes. Returns txt.Length + 7 bytes
        /// written, or 0 when not updated or when every field is empty.
        /// </summary>
        public int makeFrame(ref byte[] dataToSend)
        {
            string txt = "sds";

            if (getSize(ref txt) < 1) return 0;

            dataToSend[0] = 127;
            dataToSend[1] = (byte)(txt.Length + 5);
            dataToSend[2] = 85;     // write
            dataToSend[3] = 135;    // setting
            dataToSend[4] = packetIDs.SETTING_FILE;     // file write settings byte id

            int i = 0;

            for (i = 0; i < txt.Length; i++)
                dataToSend[5 + i] = (byte)(txt.ToCharArray())[i];

            dataToSend[5 + i] = Utility.calculateCRC(dataToSend, 1, dataToSend[1] - 1);
            dataToSend[5 + i + 1] = 126;

            return txt.Length + 7;
        }

    }
}
