using System;
using System.Linq;
using System.Windows.Forms;


/**************************************************************
 * File Name:	      GpsData.cs
 * Date Started:      02-Feb-2016
 * Dependencies:      None
 *
 * This class is used as a storage for GPS data sent by BELSARIA and represents GPS Menu item data.
 * This class is used to verify and upadte the data from / to the BELSARIA.
 *******************************************************************************/
namespace QUALABEX
{
    /// <summary>
    /// Holds the GPS menu settings as strings, checks them against the ranges below, and builds the
    /// uplink frame for menu item 0x01.
    /// </summary>
    class GpsData
    {
        public bool changed;
        public bool reflectedOnMenu;       // for combobox unnecesary check currently

        public string gpsEn;
        public string intExt;
        public string gpsType;
        public string GPGGA, GPVTG, GPZDA, GPGST, GPGSV, GPRMC, GPGLL, GPGSA, GPPRE, BIN95, BIN96;
        public string gpsIntBaud, gpsExtBaud;
        public string antHeight;
        public string mask;


        /// <summary>
        /// The elevation mask must be an integer from 0 to 20, and the antenna height a value from
        /// 0 to 100. Both are checked in updateValues.
        /// </summary>
        public int gpsMaskRange_low = 0, gpsMaskRange_high = 20;
        public double gpsAntHeight_low = 0.0000, gpsAntHeight_high = 100.0000;


        public bool updated = true;
        private string mySettings;
        private VerifyVariables check = new VerifyVariables();

        /**************************************************************************
* @Function: To update Data from BELSARIA
*
* @Description: This function is update GPS data by validating data for each item
*
***************************************************************************/
        public bool updateValues(string settings)
        {
            // Starts false so that a failed validation leaves getSize and makeFrame producing
            // nothing.
            updated = false;

            mySettings = settings;
            // Lines may end in "\n" or "\r\n". Fewer than 18 lines throws IndexOutOfRangeException
            // before any check runs.
            string[] Values = mySettings.Split('\n');
            for (int i = 0; i < Values.Length; i++)
                Values[i] = Values[i].TrimEnd('\r');

            gpsEn = Values[0];
            // This returns at the first invalid field. Fields before it already hold the new
            // values, updated stays false, and reflectedOnMenu is unchanged.
            if (check.checkEnableDisable(gpsEn) == false)
                return false;

            intExt = Values[1];
            if (check.checkInternalExternal(intExt) == false)
                return false;

            // Stored without any validation.
            gpsType = Values[2];

            GPGGA = Values[3];
            if (check.checkFreq(GPGGA) == false)
                return false;

            GPVTG = Values[4];
            if (check.checkFreq(GPVTG) == false)
                return false;

            GPZDA = Values[5];
            if (check.checkFreq(GPZDA) == false)
                return false;


            GPGST = Values[6];
            if (check.checkFreq(GPGST) == false)
                return false;

            GPGSV = Values[7];
            if (check.checkFreq(GPGSV) == false)
                return false;


            GPRMC = Values[8];
            if (check.checkFreq(GPRMC) == false)
                return false;


            GPGLL = Values[9];
            if (check.checkFreq(GPGLL) == false)
                return false;


            GPGSA = Values[10];
            if (check.checkFreq(GPGSA) == false)
                return false;

            GPPRE = Values[11];
            if (check.checkFreq(GPPRE) == false)
                return false;


            BIN95 = Values[12];
            if (check.checkFreq(BIN95) == false)
                return false;


            BIN96 = Values[13];
            if (check.checkFreq(BIN96) == false)
                return false;


            gpsIntBaud = Values[14];
            if (check.checkBaud(gpsIntBaud) == false)
                return false;


            gpsExtBaud = Values[15];
            if (check.checkBaud(gpsExtBaud) == false)
                return false;

            mask = Values[16];
            if (check.checkRange(mask, gpsMaskRange_low, gpsMaskRange_high) == false)
                return false;

            antHeight = Values[17];
            if (check.checkDoubleRange(antHeight, gpsAntHeight_low, gpsAntHeight_high) == false)
                return false;


            // Tells the UI that new values are waiting to be shown.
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

            // The sum counts only the field characters, not the separators. It is used only as a
            // nonzero test, and the real payload length is returnValue.Length.
            framelen = gpsEn.Length + intExt.Length + gpsType.Length + GPGGA.Length + GPVTG.Length + GPZDA.Length + GPGST.Length + GPGSV.Length + GPRMC.Length + GPGLL.Length + GPGSA.Length + GPPRE.Length
                + BIN95.Length + BIN96.Length + gpsIntBaud.Length + gpsExtBaud.Length + mask.Length + antHeight.Length;


            // Field order is the wire order and must match the order updateValues reads. Each
            // field ends with "\r\n".
            returnValue = gpsEn + "\r\n" + intExt + "\r\n" + gpsType + "\r\n" + GPGGA + "\r\n" + GPVTG + "\r\n" + GPZDA + "\r\n" + GPGST + "\r\n" + GPGSV + "\r\n" + GPRMC + "\r\n" + GPGLL + "\r\n" + GPGSA + "\r\n" + GPPRE + "\r\n"
                + BIN95 + "\r\n" + BIN96 + "\r\n" + gpsIntBaud + "\r\n" + gpsExtBaud + "\r\n" + mask + "\r\n" + antHeight + "\r\n";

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
            // The length byte covers the payload plus 5. For example, a 40-character payload gives
            // 45, the CRC sits at index 45, the stop byte at 46, and 47 bytes are sent. The
            // payload must stay at 250 characters or fewer to fit in one byte.
            dataToSend[1] = (byte)(updateStr.Length + 5);         // total length  s + start,length,cmd,stop,crc = s + 5
            dataToSend[2] = 0x55;                 // pre-amble
            dataToSend[3] = 0x87;                 // uplink command
            dataToSend[4] = packetIDs.SETTING_GPS;                 // GPS menu item


            for (cnt = 0; cnt < updateStr.Length; cnt++)
            {
                dataToSend[5 + cnt] = (byte)updateStr.ToCharArray()[cnt];
            }

            // The CRC covers the length, preamble, command, menu item and payload, which is bytes
            // 1 to length−1. The start byte is excluded.
            dataToSend[5 + cnt] = Utility.calculateCRC(dataToSend, 1, dataToSend[1] - 1);      //crc
            dataToSend[5 + cnt + 1] = 0x7e;           // stop bit
            dataCnt = updateStr.Length + 7; // data length

            return dataCnt;
        }

    }
}
