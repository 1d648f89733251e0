/*
 * Holds two groups of echo sounder settings as text and converts them between a newline-separated
 * block and a framed byte packet. updateValues parses the block and checks numeric and keyword
 * fields through VerifyVariables. Only a block that passes every check leaves updated set. getSize
 * then rebuilds the text in parse order, and makeFrame wraps it in a packet with a start byte,
 * length byte, header bytes, packet id, checksum and end byte.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace QUALABEX
{
    public class EchoSounderData
    {
        private VerifyVariables check = new VerifyVariables();

        // transducer limits
        public int transducerFreq_low;
        public int transducerFreq_high;

        public int pulseLen_low;
        public int pulseLen_high;

        public double blankingDist_low;
        public double blankingDist_high;

        public int detectionThreshold_low;
        public int detectionThreshold_high;

        public double draft_low;
        public double draft_high;

        public double index_low;
        public double index_high;

        public int gain_low;
        public int gain_high;


        public bool changed = false;
        /// <summary>
        /// Starts true, is cleared at the start of each updateValues call, and is set again only
        /// when every check passes. While it is false, getSize and makeFrame produce nothing.
        /// </summary>
        public bool updated = true;
        public bool SBCupdateAckRecived = true;

        public string esEn;
        public string pulseFreq;
        public string pulseLen;
        public string blankingDist;
        public string detectionThreshold;
        public string indexOffset;
        public string draft;
        public string gain;
        public string gainPercent;
        public string mode;
        public string tvg;

        /////////////////////////////
        
        private string mySettings;

        /// <summary>
        /// Chooses inclusive limits for the HF or LF transducer by packet id. Any other id leaves
        /// every limit at zero, so a ranged field then passes only when it is exactly 0. For
        /// example, a pulse frequency of "200" passes on HF (190 to 210) but fails on LF (20 to
        /// 36).
        /// </summary>
        public EchoSounderData(byte msgID)
        {
            if (msgID == packetIDs.SETTING_ECHOSOUNDER_HF)
            {
                transducerFreq_low = 190;
                transducerFreq_high = 210;

                pulseLen_low = 1;
                pulseLen_high = 30;

                blankingDist_low = 7.0;
                blankingDist_high = 500;

                detectionThreshold_low = 10;
                detectionThreshold_high = 50;

                draft_low = 0.0;
                draft_high = 10.0;

                index_low = 0.0;
                index_high = 10.0;

                gain_low = 30;
                gain_high = 100;
            }
            else if (msgID == packetIDs.SETTING_ECHOSOUNDER_LF)
            {
                transducerFreq_low = 20;
                transducerFreq_high = 36;

                pulseLen_low = 1;
                pulseLen_high = 20;

                blankingDist_low = 7.0;
                blankingDist_high = 500;

                detectionThreshold_low = 10;
                detectionThreshold_high = 50;

                draft_low = 0.0;
                draft_high = 10.0;

                index_low = 0.0;
                index_high = 10.0;

                gain_low = 30;
                gain_high = 100;
            }
        }

        /// <summary>
        /// Expects at least ten lines in the order below. Checking stops at the first bad field and
        /// returns false, so updated stays false while fields already assigned keep their new text.
        /// Mode and tvg are stored unchecked.
        /// </summary>
        public bool updateValues(string settings)
        {
            updated = false;    mySettings = settings;
            string[] tokens = mySettings.Split('\n');

            for (int ii = 0; ii < tokens.Length; ii++) tokens[ii] = tokens[ii].TrimEnd('\r');

            esEn = tokens[0];
            if (!check.checkEnableDisable(esEn)) return false;

            pulseFreq = tokens[1];
            if (!check.checkRange(pulseFreq, transducerFreq_low, transducerFreq_high)) return false;

            pulseLen = tokens[2];
            if (!check.checkRange(pulseLen, pulseLen_low, pulseLen_high)) return false;

            blankingDist = tokens[3];
            // Blanking distance, index offset and draft allow decimals, written with a dot.
            if (!check.checkDoubleRange(blankingDist, blankingDist_low, blankingDist_high)) return false;

            detectionThreshold = tokens[4];
            if (!check.checkRange(detectionThreshold, detectionThreshold_low, detectionThreshold_high)) return false;

            indexOffset = tokens[5];
            if (!check.checkDoubleRange(indexOffset, index_low, index_high)) return false;

            draft = tokens[6];
            if (!check.checkDoubleRange(draft, draft_low, draft_high)) return false;

            gain = tokens[7];
            if (!check.checkRange(gain, gain_low, gain_high)) return false;

            mode = tokens[8];
            tvg = tokens[9];

            updated = true;     return true;
        }

        /// <summary>
        /// Returns the summed length of the ten fields without separators. Through returnValue it
        /// also gives the same fields with CRLF after each one. When updated is false it returns 0
        /// and leaves returnValue untouched.
        /// </summary>
        public int getSize(ref string returnValue)
        {
            if (!updated) return 0;

            // For example, "ENABLE" plus nine one-character fields gives 15, while the rebuilt
            // text is 15 + 10 × 2 = 35 characters.
            int size = esEn.Length + pulseFreq.Length + pulseLen.Length + blankingDist.Length + detectionThreshold.Length + indexOffset.Length + draft.Length + gain.Length + mode.Length + tvg.Length;

            returnValue = esEn + "\r\n" + pulseFreq + "\r\n" + pulseLen + "\r\n" + blankingDist + "\r\n" + detectionThreshold + "\r\n" + indexOffset + "\r\n" + draft + "\r\n" + gain + "\r\n" + mode + "\r\n" + tvg + "\r\n";
            return size;
        }

        /// <summary>
        /// Returns the number of bytes written, or 0 when getSize reports nothing (not updated, or
        /// every field empty). The buffer must hold txt.Length + 7 bytes. An lf_hf of 0 selects the
        /// LF id and any other value selects the HF id.
        /// </summary>
        public int makeFrame(ref byte[] dataToSend, int lf_hf)
        {
            // getSize replaces this placeholder whenever a frame is built, so it never reaches the
            // packet.
            string txt = "sds";

            if (getSize(ref txt) < 1) return 0;

            dataToSend[0] = 127;
            // The length byte counts itself, the three header bytes, the text and the checksum, so
            // 35 characters of text give 40.
            dataToSend[1] = (byte)(txt.Length + 5);
            dataToSend[2] = 85;     // write
            dataToSend[3] = 135;    // setting

            if (lf_hf == 0) dataToSend[4] = packetIDs.SETTING_ECHOSOUNDER_LF;     // echo sounder write settings byte id
            else            dataToSend[4] = packetIDs.SETTING_ECHOSOUNDER_HF;     // echo sounder write settings byte id

            int i = 0;

            // Each character is cast to a byte, which keeps only its low eight bits.
            for (i = 0; i < txt.Length; i++)
                dataToSend[5+i] = (byte)(txt.ToCharArray())[i];

            // After the loop, i equals txt.Length, so the checksum sits right after the text. The
            // checksum is given offset 1 and dataToSend[1] - 1 bytes, which spans the length byte
            // through the last text byte. With 35 characters that covers indices 1 to 39, puts the
            // checksum at 40 and end byte 126 at 41, and the method returns 42.
            dataToSend[5 + i] = Utility.calculateCRC(dataToSend, 1, dataToSend[1] - 1);
            dataToSend[5 + i + 1] = 126;

            return txt.Length + 7;
        }

    }

    /// <summary>
    /// Holds settings shared by both transducers, with fixed inclusive limits, and goes through the
    /// same parse, rebuild and frame steps.
    /// </summary>
    public class EchoSounderCommonData
    {
        private VerifyVariables check = new VerifyVariables();

        public double maxDepth_low = 2.0;
        public double maxDepth_high = 600;

        public int pingPerSec_low = 1;
        public int pingPerSec_high = 20;

        public double waterTemp_low = 1;
        public double waterTemp_high = 35;

        public double soundVeloc_low = 1350;
        public double soundVeloc_high = 1750;

        public double salinity_low = 0.05;
        public double salinity_high = 40;

        public bool changed = false;
        public bool updated = true;
        public bool SBCupdateAckRecived = true;

        public string maxDepth;
        public string pingPerSec;
        public string SVmode;
        public string waterTemp;
        public string salinity;
        public string soundVeloc;

        /////////////////////////////

        private string mySettings;

        /// <summary>
        /// Expects at least six lines: max depth, pings per second, water temperature, salinity,
        /// sound velocity, then the unchecked SV mode. Parse and send order match, even though the
        /// fields are declared in another order.
        /// </summary>
        public bool updateValues(string settings)
        {
            updated = false;    mySettings = settings;
            string[] tokens = mySettings.Split('\n');

            for (int ii = 0; ii < tokens.Length; ii++) tokens[ii] = tokens[ii].TrimEnd('\r');

            maxDepth = tokens[0];
            if (!check.checkDoubleRange(maxDepth, maxDepth_low, maxDepth_high)) return false;
            // After the range check, the depth is truncated to a whole number, so "12.7" is stored
            // and later sent as "12".
            maxDepth = ((int)Convert.ToDouble(maxDepth, CultureInfo.InvariantCulture)).ToString();

            pingPerSec = tokens[1];
            if (!check.checkRange(pingPerSec, pingPerSec_low, pingPerSec_high)) return false;

            waterTemp = tokens[2];
            if (!check.checkDoubleRange(waterTemp, waterTemp_low, waterTemp_high)) return false;

            salinity = tokens[3];
            if (!check.checkDoubleRange(salinity, salinity_low, salinity_high)) return false;

            soundVeloc = tokens[4];
            if (!check.checkDoubleRange(soundVeloc, soundVeloc_low, soundVeloc_high)) return false;

            SVmode = tokens[5];

            updated = true;     return true;
        }

        public int getSize(ref string returnValue)
        {
            if (!updated) return 0;

            int size = maxDepth.Length + pingPerSec.Length + waterTemp.Length + salinity.Length + soundVeloc.Length + SVmode.Length;

            returnValue = maxDepth + "\r\n" + pingPerSec + "\r\n" + waterTemp + "\r\n" + salinity + "\r\n" + soundVeloc + "\r\n" + SVmode + "\r\n";
            return size;
        }

        /// <summary>
        /// Uses the same layout as EchoSounderData.makeFrame with the common-settings id, and
        /// returns txt.Length + 7 or 0.
        /// </summary>
        public int makeFrame(ref byte[] dataToSend)
        {
            string txt = "sds";

            if (getSize(ref txt) < 1) return 0;

            dataToSend[0] = 127;
            dataToSend[1] = (byte)(txt.Length + 5);
            dataToSend[2] = 85;     // write
            dataToSend[3] = 135;    // setting
            dataToSend[4] = packetIDs.SETTING_ECHOSOUNDER_COMMON;     // echo sounder common write settings byte id

            int i = 0;

            for (i = 0; i < txt.Length; i++)
                dataToSend[5+i] = (byte)(txt.ToCharArray())[i];

            dataToSend[5 + i] = Utility.calculateCRC(dataToSend, 1, dataToSend[1] - 1);
            dataToSend[5 + i + 1] = 126;

            return txt.Length + 7;
        }
    }
}
