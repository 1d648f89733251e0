using System;
using System.Linq;
using System.Windows.Forms;


/**************************************************************
 * File Name:	      HeaveTideData.cs
 * Date Started:      02-Feb-2016
 * Dependencies:      None
 *
 * This class is used as a storage for data sent by BELSARIA and represents Heave / Tide / MRU Menu item data.
 * This class is used to verify and upadte the data from / to the BELSARIA.
 *******************************************************************************/
namespace QUALABEX
{
    /// <summary>
    /// Holds the heave, tide and MRU input settings and builds the uplink frame for menu item 0x21.
    /// </summary>
    class HeaveTideData
    {
        public bool changed;
        public bool reflectedOnMenu;       // for combobox unnecesary check currently
        public bool SBCupdateAckRecived = true;

        public string HeaveEn;
        public string HeaveBaud;
        public string TideEn;
        public string TideBaud;
        public string MruEn;
        public string MruBaud;


        public bool updated = true;
        private string mySettings;
        private VerifyVariables check = new VerifyVariables();

        /**************************************************************************
* @Function: To update Data from BELSARIA
*
* @Description: This function is update Heave / Tide data by validating data for each item
*
***************************************************************************/
        public bool updateValues(string settings)
        {
            // Stays false if any check fails, which blocks frame building.
            updated = false;

            mySettings = settings;
            // Needs at least 6 lines, otherwise it throws. A trailing "\r" is removed from each
            // line.
            string[] Values = mySettings.Split('\n');
            for (int i = 0; i < Values.Length; i++)
                Values[i] = Values[i].TrimEnd('\r');

            HeaveEn = Values[0];
            // This returns at the first invalid field, and earlier fields keep the new values.
            if (check.checkEnableDisable(HeaveEn) == false)
                return false;

            HeaveBaud = Values[1];
            if (check.checkBaud(HeaveBaud) == false)
                return false;

            TideEn = Values[2];
            if (check.checkEnableDisable(TideEn) == false)
                return false;

            TideBaud = Values[3];
            if (check.checkBaud(TideBaud) == false)
                return false;

            MruEn = Values[4];
            if (check.checkEnableDisable(MruEn) == false)
                return false;

            MruBaud = Values[5];
            if (check.checkBaud(MruBaud) == false)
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

            framelen = HeaveEn.Length + HeaveBaud.Length + TideEn.Length + TideBaud.Length + MruEn.Length + MruBaud.Length;


            // Sends six fields in the order updateValues reads them, each ending with "\r\n".
            returnValue = HeaveEn + "\r\n" + HeaveBaud + "\r\n" + TideEn + "\r\n" + TideBaud + "\r\n" + MruEn + "\r\n" + MruBaud + "\r\n";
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
            // The length byte is the payload plus 5. For example, "ENABLE\r\n9600\r\n" repeated
            // three times is 42 characters, giving 47 and 49 bytes sent.
            dataToSend[1] = (byte)(updateStr.Length + 5);         // total length  s + start,length,cmd,stop,crc = s + 5
            dataToSend[2] = 0x55;                 // pre-amble
            dataToSend[3] = 0x87;                 // uplink command
            dataToSend[4] = packetIDs.SETTING_HEAVETIDE;                 // Heave / Tide menu item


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
