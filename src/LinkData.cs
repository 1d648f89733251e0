/*
 * Splits a newline-separated block into an equipment type and a list of available settings,
 * storing both unchecked. It needs at least two lines and returns true whenever it gets them.
 */
using System;

namespace QUALABEX
{
    class LinkData
    {
        private VerifyVariables check = new VerifyVariables();

        public bool changed = false;
        public bool updated = true;
        public bool SBCupdateAckRecived = true;

        public string equipmentType;
        public string availableSettings;

        /////////////////////////////

        private string mySettings;

        public bool updateValues(string settings)
        {
            updated = false;    mySettings = settings;
            string[] tokens = mySettings.Split('\n');

            for (int ii = 0; ii < tokens.Length; ii++) tokens[ii] = tokens[ii].TrimEnd('\r');

            equipmentType = tokens[0];
            availableSettings = tokens[1];

            updated = true;     return true;
        }
    }
}
