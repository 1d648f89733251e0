/*
 * Parses a newline-separated block into ten per-message rate strings, stored by position in
 * declaration order. No value is checked, and nothing here sends them back.
 */
using System;

namespace QUALABEX
{
    class NMEAData
    {
        private VerifyVariables check = new VerifyVariables();

        public bool changed = false;
        public bool updated = true;
        public bool SBCupdateAckRecived = true;

        public string gga_hz_range;
        public string vtg_hz_range;
        public string zda_hz_range;
        public string gst_hz_range;
        public string gsv_hz_range;
        public string rmc_hz_range;
        public string gll_hz_range;
        public string gsa_hz_range;
        public string bin95_hz_range;
        public string bin96_hz_range;
       
        /////////////////////////////

        private string mySettings;

        /// <summary>
        /// Needs at least ten lines and then always returns true. Lines past the tenth are ignored,
        /// and a trailing carriage return is stripped from each line.
        /// </summary>
        public bool updateValues(string settings)
        {
            updated = false;    mySettings = settings;
            string[] tokens = mySettings.Split('\n');

            for (int ii = 0; ii < tokens.Length; ii++) tokens[ii] = tokens[ii].TrimEnd('\r');

            gga_hz_range = tokens[0];
            vtg_hz_range = tokens[1];
            zda_hz_range = tokens[2];
            gst_hz_range = tokens[3];
            gsv_hz_range = tokens[4];
            rmc_hz_range = tokens[5];
            gll_hz_range = tokens[6];
            gsa_hz_range = tokens[7];
            bin95_hz_range = tokens[8];
            bin96_hz_range = tokens[9];

            updated = true;     return true;

        }
    }
}
