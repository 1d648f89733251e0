using System;
using System.Linq;
using System.Windows.Forms;

/**************************************************************
 * File Name:	      RtcmData.cs
 * Date Started:      02-Feb-2016
 * Dependencies:      None
 *
 * This class is used as a storage for GPS data sent by BELSARIA and represents RTCM Menu item data
 *
 * This class is used to verify and upadte the data from / to the BELSARIA.
 *******************************************************************************/
namespace QUALABEX
{
    /// <summary>
    /// Holds the RTCM correction-source settings and builds the uplink frame for menu item 0x02.
    /// </summary>
    class RtcmData
    {
        public bool changed;
        public bool reflectedOnMenu;       // for combobox unnecesary check currently
        public bool SBCupdateAckRecived = true;

        public string rtcmSource;
        public string rtcmVersion;
        public string rtcmSourceOptions;
        public string rtcmVersionOptions;
        public string rtcmExtBaud;

        public bool updated = true;
        private string mySettings;
        private VerifyVariables check = new VerifyVariables();

        /**************************************************************************
* @Function: To update Data from BELSARIA
*
* @Description: This function is update RTCM data by validating data for each item
*
***************************************************************************/
        public bool updateValues(string settings)
        {
            // Stays false if any check fails, which stops getSize and makeFrame from building a
            // frame.
            updated = false;

            mySettings = settings;
            // Needs at least 5 lines, otherwise it throws. A trailing "\r" on each line is
            // removed.
            string[] Values = mySettings.Split('\n');
            for (int i = 0; i < Values.Length; i++)
                Values[i] = Values[i].TrimEnd('\r');

            rtcmSource = Values[0];
            if (check.checkDiffSource(rtcmSource) == false)
                return false;


            rtcmVersion = Values[1];
            if (check.checkRTCMversion(rtcmVersion) == false)
                return false;


            // The option lists are stored without validation and sent back unchanged.
            rtcmSourceOptions = Values[2];
            rtcmVersionOptions = Values[3];

            rtcmExtBaud = Values[4];
            if (check.checkBaud(rtcmExtBaud) == false)
                return false;

            reflectedOnMenu = false;
            updated = true;

            return true;
        }

        /**************************************************************************
* @Function: To get the size of the frame to send to BELSARIA
*
* @Description: This function is to get the size of the frame to send
*
***************************************************************************/
        public int getSize(ref string returnValue)
        {
            int framelen;

            if (updated == false)
                return 0;

            framelen = rtcmSource.Length + rtcmVersion.Length + rtcmSourceOptions.Length + rtcmVersionOptions.Length + rtcmExtBaud.Length;


            // The order must match the order updateValues reads the fields.
            returnValue = rtcmSource + "\r\n" + rtcmVersion + "\r\n" + rtcmSourceOptions + "\r\n" + rtcmVersionOptions + "\r\n" + rtcmExtBaud + "\r\n";
            return framelen;
        }

        /**************************************************************************
* @Function: To make the sending frame
*
* @Description: This function is to make the sending frame
*
***************************************************************************/
        public int makeFrame(ref byte[] dataToSend)
        {
            string updateStr = "sds";
            int dataCnt, cnt = 0;

            if (getSize(ref updateStr) < 1)
                return 0;

            dataToSend[0] = 0x7F;                 // start frame
            // The length byte is the payload plus 5. For example, a 30-character payload gives 35,
            // the CRC at index 35, and 37 bytes in total.
            dataToSend[1] = (byte)(updateStr.Length + 5);         // total length  s + start,length,cmd,stop,crc = s + 5
            dataToSend[2] = 0x55;                 // pre-amble
            dataToSend[3] = 0x87;                 // uplink command
            dataToSend[4] = packetIDs.SETTING_RTCM;                 // RTCM menu item


            for (cnt = 0; cnt < updateStr.Length; cnt++)
            {
                dataToSend[5 + cnt] = (byte)updateStr.ToCharArray()[cnt];
            }

            // The CRC covers bytes 1 to length−1, excluding the start byte.
            dataToSend[5 + cnt] = Utility.calculateCRC(dataToSend, 1, dataToSend[1] - 1);      //crc
            dataToSend[5 + cnt + 1] = 0x7e;           // stop bit
            dataCnt = updateStr.Length + 7; // data length

            return dataCnt;
        }


    }
}
