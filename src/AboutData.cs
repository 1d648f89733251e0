/*
 * Parses a newline-separated text block into seven fields of identification and contact text,
 * stored by position. None of the values is checked, and the class has no way to send them back.
 */
using System;

namespace QUALABEX
{
    class AboutData
    {
        private VerifyVariables check = new VerifyVariables();

        public bool changed = false;
        public bool updated = true;
        public bool SBCupdateAckRecived = true;

        public string firmware_build_date;
        public string kernel_build_date;
        public string serial_number;
        public string gps_builtin;
        public string contact_1;
        public string contact_2;
        public string contact_3;
       
        /////////////////////////////

        private string mySettings;

        /// <summary>
        /// Expects at least seven lines. Trimming each line's trailing carriage return makes CRLF
        /// and LF input give the same fields, and the method always returns true once enough lines
        /// arrive.
        /// </summary>
        public bool updateValues(string settings)
        {
            updated = false;    mySettings = settings;
            string[] tokens = mySettings.Split('\n');

            for (int ii = 0; ii < tokens.Length; ii++) tokens[ii] = tokens[ii].TrimEnd('\r');

            firmware_build_date = tokens[0];
            kernel_build_date = tokens[1];
            serial_number = tokens[2];
            gps_builtin = tokens[3];
            contact_1 = tokens[4];
            contact_2 = tokens[5];
            contact_3 = tokens[6];

            updated = true;     return true;

        }
    }
}
