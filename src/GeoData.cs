using System;
using System.Windows.Forms;


/**************************************************************
 * File Name:	      GeoData.cs
 * Date Started:      02-Feb-2016
 * Dependencies:      None
 *
 * This class is used as a storage for GPS data sent by BELSARIA and represents Geodetic setting data.
 *
 * This class is used to verify and upadte the data from / to the BELSARIA.
 *******************************************************************************/
namespace QUALABEX
{
    /// <summary>
    /// Holds the geodetic (spheroid, datum shift and projection) settings and builds the uplink
    /// frame for menu item 0x03.
    /// </summary>
    class GeoData
    {
        public bool changed;
        public bool reflectedOnMenu;       // for combobox unnecesary check currently
        public bool SBCupdateAckRecived = true;

        public string spheroid;
        public string semiMajorAxis;          // double
        public string flattening;			  // double

        public string shiftDx;               // double
        public string shiftDy;
        public string shiftDz;
        public string rotationRx;
        public string rotationRy;
        public string rotationRz;
        public string xyzScale;

        public string utm;
        public string longitudeOfOrigin;      // int
        public string latitudeOfOrigin;       // int
        public string inputScaleFactor;		  // double
        public string falseEast;              // int
        public string falseNorth;             // double

        /// <summary>
        /// These range limits are declared here, but updateValues does not check against them.
        /// </summary>
        public double semiMajorAxis_low = 6378136.0d, semiMajorAxis_high = 6378138.0d;
        public double flattening_low = 296.0d, flattening_high = 300.0d;

        public double shiftDx_low = -1.0d, shiftDx_high = 1.000000d;       // double
        public double shiftDy_low = -1.0d, shiftDy_high = 1.000000d;
        public double shiftDz_low = -1.0d, shiftDz_high = 1.000000d;
        public double rotationDx_low = -1.0d, rotationDx_high = 1.000000d;
        public double rotationDy_low = -1.0d, rotationDy_high = 1.000000d;
        public double rotationDz_low = -1.0d, rotationDz_high = 1.000000d;
        public double xyzScale_low = -1.0d, xyzScale_high = 1.000000d;

        public int logitudeOfOrigin_low = -179, logitudeOfOrigin_high = 179;     // int
        public int latitudeOfOrigin_low = -80, latitudeOfOrigin_high = 80;
        public double inputScaleFactor_high = 1000.0d, inputScaleFactor_low = 0.0d;		  // double
        public int falseEast_high = 1000000, falseEast_low = 0;              // int
        public double falseNorth_high = 10000000.0d, falseNorth_low = 0.0d;            // double


        public bool updated = true;
        private string mySettings;
        private VerifyVariables check = new VerifyVariables();

        /**************************************************************************
* @Function: To update Data from BELSARIA
*
* @Description: This function is update Geodetic data by validating data for each item
*
***************************************************************************/
        public bool updateValues(string settings)
        {
            // Nothing below is validated, so updated ends true whenever there are at least 16
            // lines.
            updated = false;

            mySettings = settings;
            // Fewer than 16 lines throws IndexOutOfRangeException.
            string[] Values = mySettings.Split('\n');
            for (int i = 0; i < Values.Length; i++)
                Values[i] = Values[i].TrimEnd('\r');

            spheroid = Values[0];
            semiMajorAxis = Values[1];
            flattening = Values[2];
            shiftDx = Values[3];
            shiftDy = Values[4];
            shiftDz = Values[5];
            rotationRx = Values[6];
            rotationRy = Values[7];
            rotationRz = Values[8];
            xyzScale = Values[9];
            utm = Values[10];
            longitudeOfOrigin = Values[11];
            latitudeOfOrigin = Values[12];
            inputScaleFactor = Values[13];
            falseEast = Values[14];
            falseNorth = Values[15];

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

            framelen = spheroid.Length + semiMajorAxis.Length + flattening.Length + shiftDx.Length + shiftDy.Length + shiftDz.Length + rotationRx.Length + rotationRy.Length + rotationRz.Length + xyzScale.Length + utm.Length
                + longitudeOfOrigin.Length + latitudeOfOrigin.Length + inputScaleFactor.Length + falseEast.Length + falseNorth.Length;


            // Sixteen fields in the same order updateValues reads them.
            returnValue = spheroid + "\r\n" + semiMajorAxis + "\r\n" + flattening + "\r\n" + shiftDx + "\r\n" + shiftDy + "\r\n" + shiftDz + "\r\n" + rotationRx + "\r\n" + rotationRy + "\r\n" + rotationRz + "\r\n" + xyzScale + "\r\n" + utm + "\r\n" + longitudeOfOrigin + "\r\n"
                + latitudeOfOrigin + "\r\n" + inputScaleFactor + "\r\n" + falseEast + "\r\n" + falseNorth + "\r\n";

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

            // A payload over 250 characters does not fit in the length byte, so it gives no frame.
            if (getSize(ref updateStr) < 1 || updateStr.Length > 250)
                return 0;

            dataToSend[0] = 0x7F;                 // start frame
            // The length byte is the payload plus 5.
            dataToSend[1] = (byte)(updateStr.Length + 5);         // total length  s + start,length,cmd,stop,crc = s + 5
            dataToSend[2] = 0x55;                 // pre-amble
            dataToSend[3] = 0x87;                 // uplink command
            dataToSend[4] = packetIDs.SETTING_GEO;                 // Geodetic menu item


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
