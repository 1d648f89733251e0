/*
 * Holds output settings as text. updateValues parses and checks six lines, getSize rebuilds them
 * in the same order with CRLF after each field, and makeFrame wraps that text in a packet with the
 * output-settings id. A failed check leaves updated false, so no frame is built until a valid
 * block arrives.
 */
using System;

namespace QUALABEX
{
    class OutputSettingData
    {
        private VerifyVariables check = new VerifyVariables();

        public bool changed = false;
        public bool updated = true;
        public bool SBCupdateAckRecived = true;

        public string serialOutput;
        public string blueTooth;
        public string ethernet;
        public string ethernetIP;
        public string ethernetPort;
        public string realTimeOutput;

        /////////////////////////////

        private string mySettings;

        public bool updateValues(string settings)
        {
            updated = false;    mySettings = settings;
            string[] tokens = mySettings.Split('\n');

            for (int ii = 0; ii < tokens.Length; ii++) tokens[ii] = tokens[ii].TrimEnd('\r');

            serialOutput = tokens[0];
            // Serial output accepts DISABLE or one of six fixed baud rates written exactly, such
            // as "9600".
            if (!check.checkBaud(serialOutput))  return false;

            blueTooth = tokens[1];
            if (!check.checkEnableDisable(blueTooth)) return false;

            ethernet = tokens[2];
            if (!check.checkEnableDisable(ethernet)) return false;

            ethernetIP = tokens[3];
            if (!check.checkIP(ethernetIP)) return false;

            ethernetPort = tokens[4];
            // The port must be a whole number from 10 to 10000 inclusive.
            if (!check.checkRange(ethernetPort, 10, 10000)) return false;

            realTimeOutput = tokens[5];
            if (!check.checkRTOutputTypes(realTimeOutput)) return false;

            updated = true;     return true;
        }

        public int getSize(ref string returnValue)
        {
            if (!updated)   return 0;

            int size = serialOutput.Length + blueTooth.Length + ethernet.Length + ethernetIP.Length + ethernetPort.Length + realTimeOutput.Length;

            returnValue = serialOutput + "\r\n" + blueTooth + "\r\n" + ethernet + "\r\n" + ethernetIP + "\r\n" + ethernetPort + "\r\n" + realTimeOutput + "\r\n";
            
            return size;
        }

        /// <summary>
        /// Returns txt.Length + 7 bytes written to dataToSend, or 0 when getSize has nothing to
        /// send.
        /// </summary>
        public int makeFrame(ref byte[] dataToSend)
        {
            string txt = "sds";

            if (getSize(ref txt) < 1) return 0;

            dataToSend[0] = 127;
            dataToSend[1] = (byte)(txt.Length + 5);
            dataToSend[2] = 85;     // write
            dataToSend[3] = 135;    // setting
            dataToSend[4] = packetIDs.SETTING_OUTPUT;     // output write settings byte id

            int i = 0;

            for (i = 0; i < txt.Length; i++)
                dataToSend[5+i] = (byte)(txt.ToCharArray())[i];

            dataToSend[5 + i] = Utility.calculateCRC(dataToSend, 1, dataToSend[1] - 1);
            dataToSend[5 + i + 1] = 126;

            return txt.Length + 7;
        }
    }
}
