using System;
using System.Linq;
using System.Windows.Forms;


/**************************************************************
 * File Name:	      DisplayData.cs
 * Date Started:      02-Feb-2016
 * Dependencies:      None
 *
 * This class is used as a storage for GPS data sent by BELSARIA and represents Display related data
 *
 * This class is used to verify and upadte the data from / to the BELSARIA.
 *******************************************************************************/
namespace QUALABEX
{
    /// <summary>
    /// Holds the display settings and builds the uplink frame for menu item 0x63. None of the
    /// values are validated.
    /// </summary>
    class DisplayData
    {
        public bool changed;
        public bool reflectedOnMenu;       // for combobox unnecesary check currently
        public bool SBCupdateAckRecived = true;

        public string posFormat;
        public string screenSaverEn;
        public string screenOffAfter;
        public string backlightLevel;

        public string speedUnit;
        public string distanceUnit;
        public string temperatureUnit;


        public bool updated = true;
        private string mySettings;
        private VerifyVariables check = new VerifyVariables();

        /**************************************************************************
* @Function: To update Data from BELSARIA
*
* @Description: This function is update Display data by validating data for each item
*
***************************************************************************/
        public bool updateValues(string settings)
        {
            // With no checks here, updated always ends true unless the split finds fewer than 7
            // lines and throws.
            updated = false;

            mySettings = settings;
            string[] Values = mySettings.Split('\n');
            for (int i = 0; i < Values.Length; i++)
                Values[i] = Values[i].TrimEnd('\r');

            posFormat = Values[0];
            screenSaverEn = Values[1];
            screenOffAfter = Values[2];
            // The field order on the wire is position, screen saver, off-after, speed, backlight,
            // distance, temperature. It differs from the declaration order above.
            speedUnit = Values[3];
            backlightLevel = Values[4];
            distanceUnit = Values[5];
            temperatureUnit = Values[6];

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

            framelen = posFormat.Length + screenSaverEn.Length + screenOffAfter.Length + speedUnit.Length + backlightLevel.Length + distanceUnit.Length + temperatureUnit.Length;


            // Uses the same order as updateValues, so a received block can be sent back unchanged.
            returnValue = posFormat + "\r\n" + screenSaverEn + "\r\n" + screenOffAfter + "\r\n" + speedUnit + "\r\n" + backlightLevel + "\r\n" + distanceUnit + "\r\n" + temperatureUnit + "\r\n";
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
            // The length byte is the payload plus 5. For example, a 20-character payload gives 25,
            // and 27 bytes are sent.
            dataToSend[1] = (byte)(updateStr.Length + 5);         // total length  s + start,length,cmd,stop,crc = s + 5
            dataToSend[2] = 0x55;                 // pre-amble
            dataToSend[3] = 0x87;                 // uplink command
            dataToSend[4] = packetIDs.SETTING_UI;                 // Display menu item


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
