/*
 * Validates settings text before it is stored: each method returns true only for an accepted
 * value. Keyword checks compare the whole string exactly and case-sensitively against a fixed
 * list. Numeric checks parse the text and test inclusive bounds. A parse failure shows the
 * exception text in a modal message box and returns false, and because the callers stop at the
 * first failed check, one update call raises at most one dialog.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace QUALABEX
{
    class VerifyVariables
    {

        public bool checkOneZero(string variable)
        {   if (variable == "1")    return true;
            if (variable == "0")    return true;
            return false;
        }

        public bool checkEnableDisable(string variable)
        {   if (variable == "ENABLE")   return true;
            if (variable == "DISABLE")  return true;
            return false;
        }

        public bool checkInternalExternal(string variable)
        {
            if (variable == "INTERNAL") return true;
            if (variable == "EXTERNAL") return true;
            return false;
        }

        /// <summary>
        /// Any text containing OFF passes. Otherwise the text must contain Hz, and its last two
        /// characters are dropped before parsing, so "0.5Hz" becomes 0.5 and passes while "3Hz"
        /// becomes 3 and fails. Accepted rates are 0, 0.2, 0.5, 1, 2, 5, 10, 20 and 50.
        /// </summary>
        public bool checkFreq(string variable)
        {
            if (variable.Contains("OFF"))   return true;
            if (!variable.Contains("Hz"))   return false;

            variable = variable.Substring(0, variable.Length - 2);

            float num = 0;

            try
            {
                // The unit writes a dot as the decimal separator, whatever the PC's culture. A
                // failure shows the exception text in a message box and returns false.
                num = float.Parse(variable, CultureInfo.InvariantCulture);
            }
            catch(Exception e)
            {
                MessageBox.Show(e.ToString());
                return false;
            }

            // The parsed value is a float, so it must be compared with the float literal 0.2f; the
            // double 0.2 would not equal it.
            if (num == 0.2f)  return true;
            if (num == 0.5)  return true;
            if (num == 0)  return true;
            if (num == 1)  return true;
            if (num == 2)  return true;
            if (num == 5)  return true;
            if (num == 10)  return true;
            if (num == 20)  return true;
            if (num == 50)  return true;

            return false;
        }

        public bool checkBaud(string variable)
        {   if (variable == "DISABLE")          return true;
            if (variable == "4800")             return true;
            if (variable == "9600")             return true;
            if (variable == "19200")            return true;
            if (variable == "38400")            return true;
            if (variable == "57600")            return true;
            if (variable == "115200")           return true;
            return false;
        }

        public bool checkGPSType(string variable)
        {   if (variable == "NOV3")             return true;
            if (variable == "CRE")              return true;
            if (variable == "ECI_RTK")          return true;
            if (variable == "ECI_NRTK")         return true;
            return false;
        }

        public bool checkDiffSource(string variable)
        {   if (variable == "NONE")             return true;
            if (variable == "SBAS")             return true;
            if (variable == "EXTERNAL")         return true;
            if (variable == "OMNISTAR_HP")      return true;
            if (variable == "OMNISTAR_VBS")     return true;
            return false;
        }

        public bool checkLoggingMode(string variable)
        {   if (variable == "NORMAL")           return true;
            if (variable == "AVERAGING")        return true;
            if (variable == "DEPTH ONLY")       return true;
            return false;
        }

        public bool checkTrueFalse(string variable)
        {   if (variable == "TRUE")             return true;
            if (variable == "FALSE")            return true;
            return false;
        }

        /// <summary>
        /// Entries must match exactly, including the trailing comma on the last one.
        /// </summary>
        public bool checkRTOutputTypes(string variable)
        {   if (variable == "NONE")                         return true;
            if (variable == "NMEA GGA ONLY")                return true;
            if (variable == "NMEA GGA,VTG")                 return true;
            if (variable == "NMEA DBS")                     return true;
            if (variable == "NMEA DBT")                     return true;
            if (variable == "ODOM DBT/SBT")                 return true;
            if (variable == "ATLAS DESO25")                 return true;
            if (variable == "GGA,VTG+DBS")                  return true;
            if (variable == "GGA,VTG+DBT")                  return true;
            if (variable == "GGA,VTG+ODOM")                 return true;
            if (variable == "GGA,GST,VTG,ZDA+DESO25")       return true;
            if (variable == "GGA,GST,VTG,ZDA+CV3")          return true;
            if (variable == "GGA,GST,VTG,ZDA+CEE")          return true;
            if (variable == "GGA,GST,VTG,ZDA,")             return true;

            return false;
        }

        /// <summary>
        /// Splitting on dots must give exactly four parts, each an integer from 0 to 255 checked by
        /// checkRange. An empty part, as in "10..0.1", fails to parse and raises the message box.
        /// </summary>
        public bool checkIP(string IP)
        {
            string[] values = IP.Split('.');

            if (values.Length != 4) return false;

            for(int ii=0; ii<4; ii++)
                if (!checkRange(values[ii], 0, 255))    return false;

            return true;
        }

        /// <summary>
        /// Accepts exactly MANUAL, DISTANCE or TIME, the values FileSettingData allows for its
        /// basis field.
        /// </summary>
        public bool checkEvenBasis(string variable)
        {
            if (variable == "MANUAL")           return true;
            if (variable == "DISTANCE")         return true;
            if (variable == "TIME")             return true;

            return false;
        }

        public bool checkRTCMversion(string variable)
        {
            if (variable == "NONE")             return true;
            if (variable == "RTCM2.0")          return true;
            if (variable == "RTCM2.1")          return true;
            if (variable == "RTCM2.2")          return true;
            if (variable == "RTCM2.3")          return true;
            if (variable == "RTCM3.0")          return true;
            if (variable == "CMR")              return true;
            if (variable == "CMR+")             return true;

            return false;
        }

        /// <summary>
        /// Parses with int.Parse under the current culture into a long, then applies inclusive
        /// bounds: with 0 and 255, "255" passes and "256" fails. Text beyond the int range throws
        /// and is reported like any other parse error, even when the long bounds would allow it.
        /// Leading or trailing spaces and a sign are accepted.
        /// </summary>
        public bool checkRange(string variable, long min, long max)
        {
            long value = 0;

            try
            {
                value = int.Parse(variable);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
                return false;
            }
            if (value < min || value > max) return false;
            return true;
        }

        /// <summary>
        /// Parses with the invariant culture, so "7.5" reads as seven and a half on any PC, then
        /// applies inclusive bounds; "500" passes a 7 to 500 check.
        /// </summary>
        public bool checkDoubleRange(string variable, double min, double max)
        {
            double value = 0;

            try
            {
                // The unit writes a dot as the decimal separator, whatever the PC's regional
                // settings.
                value = double.Parse(variable, CultureInfo.InvariantCulture);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
                return false;
            }
            if (value < min || value > max) return false;
            return true;
        }


    }
}
