/*
 * Holds four time settings as text and sends them back as a packet carrying the time packet id.
 * updateValues fills the fields without any checks, getSize rebuilds them with CRLF after each
 * field, and makeFrame frames that text.
 */
using System;

namespace QUALABEX
{
    class TimeData
    {
        private VerifyVariables check = new VerifyVariables();

        public bool changed = false;
        public bool updated = true;

        public string utcTime;
        public string utcOffset;
        public string timeFormat;
        public string loggingBaseTime;

        /////////////////////////////

        private string mySettings;

        /// <summary>
        /// Needs at least four lines, in the order utcTime, utcOffset, timeFormat, loggingBaseTime,
        /// and then always returns true.
        /// </summary>
        public bool updateValues(string settings)
        {
            updated = false;    mySettings = settings;
            string[] tokens = mySettings.Split('\n');

            for (int ii = 0; ii < tokens.Length; ii++) tokens[ii] = tokens[ii].TrimEnd('\r');

            utcTime = tokens[0];
            utcOffset = tokens[1];
            timeFormat = tokens[2];
            loggingBaseTime = tokens[3];

            updated = true;     return true;
        }

        public int getSize(ref string returnValue)
        {
            if (!updated)   return 0;

            int size = utcTime.Length + utcOffset.Length + timeFormat.Length + loggingBaseTime.Length;

            returnValue = utcTime + "\r\n" + utcOffset + "\r\n" + timeFormat + "\r\n" + loggingBaseTime + "\r\n";

            return size;
        }

        /// <summary>
        /// Uses the same layout as the other settings frames. Returns txt.Length + 7, or 0 when
        /// getSize reports nothing.
        /// </summary>
        public int makeFrame(ref byte[] dataToSend)
        {
            string txt = "sds";

            if (getSize(ref txt) < 1) return 0;

            dataToSend[0] = 127;
            dataToSend[1] = (byte)(txt.Length + 5);
            dataToSend[2] = 85;     // write
            dataToSend[3] = 135;    // setting
            dataToSend[4] = packetIDs.INFO_TIME;    // time write settings byte id

            int i = 0;

            for (i = 0; i < txt.Length; i++)
                dataToSend[5 + i] = (byte)(txt.ToCharArray())[i];

            dataToSend[5 + i] = Utility.calculateCRC(dataToSend, 1, dataToSend[1] - 1);
            dataToSend[5 + i + 1] = 126;

            return txt.Length + 7;
        }

    }
}
