using System;
using System.Windows.Forms;

namespace QUALABEX
{
    /// <summary>
    /// Echo sounder settings dialog. It shows the HF, LF and common blocks as the unit sent them,
    /// and each group's Apply checks its block and sends the block's write frame.
    /// </summary>
    public partial class EchoSounderForm : Form
    {
        public EchoSounderData esHFSetting = new EchoSounderData(packetIDs.SETTING_ECHOSOUNDER_HF);
        public EchoSounderData esLFSetting = new EchoSounderData(packetIDs.SETTING_ECHOSOUNDER_LF);
        public EchoSounderCommonData esCommonSetting = new EchoSounderCommonData();

        /// <summary>
        /// Id of the last block sent from this dialog. MenuForm resets it to 0 before each opening.
        /// </summary>
        public int applied_on = 0;

        private byte[] dataToSend = new byte[256];

        public EchoSounderForm()
        {
            InitializeComponent();

            // The integer values are limited on screen by the blocks' own limits. The decimal
            // values are typed in, so only updateValues checks them.
            setChannelLimits(esHFSetting, numericUpDownHFFreq, numericUpDownHFPulseLen, numericUpDownHFThreshold, numericUpDownHFGain);
            setChannelLimits(esLFSetting, numericUpDownLFFreq, numericUpDownLFPulseLen, numericUpDownLFThreshold, numericUpDownLFGain);
            setLimits(numericUpDownMaxDepth, (decimal)esCommonSetting.maxDepth_low, (decimal)esCommonSetting.maxDepth_high);
            setLimits(numericUpDownPingPerSec, esCommonSetting.pingPerSec_low, esCommonSetting.pingPerSec_high);
        }

        private void setChannelLimits(EchoSounderData setting, NumericUpDown freq, NumericUpDown pulseLen, NumericUpDown threshold, NumericUpDown gain)
        {
            setLimits(freq, setting.transducerFreq_low, setting.transducerFreq_high);
            setLimits(pulseLen, setting.pulseLen_low, setting.pulseLen_high);
            setLimits(threshold, setting.detectionThreshold_low, setting.detectionThreshold_high);
            setLimits(gain, setting.gain_low, setting.gain_high);
        }

        private void setLimits(NumericUpDown nb, decimal low, decimal high)
        {
            nb.Maximum = high;
            nb.Minimum = low;
        }

        /// <summary>
        /// Moves the block with the given id between its strings and its controls, in the mode
        /// given: CHECK_N_TOSCREEN shows the strings, CHECK_N_TOEVLATEC reads the controls into
        /// them. Other ids are ignored.
        /// </summary>
        public void updateSetting(int check_MtS_StM, int file_id)
        {
            switch (file_id)
            {
                case packetIDs.SETTING_ECHOSOUNDER_HF:
                    updateChannel(esHFSetting, checkBoxHFEnable, numericUpDownHFFreq, numericUpDownHFPulseLen, textBoxHFBlanking, numericUpDownHFThreshold,
                                  textBoxHFIndex, textBoxHFDraft, numericUpDownHFGain, comboBoxHFMode, comboBoxHFTvg, check_MtS_StM);
                    break;
                case packetIDs.SETTING_ECHOSOUNDER_LF:
                    updateChannel(esLFSetting, checkBoxLFEnable, numericUpDownLFFreq, numericUpDownLFPulseLen, textBoxLFBlanking, numericUpDownLFThreshold,
                                  textBoxLFIndex, textBoxLFDraft, numericUpDownLFGain, comboBoxLFMode, comboBoxLFTvg, check_MtS_StM);
                    break;
                case packetIDs.SETTING_ECHOSOUNDER_COMMON:
                    Utility.numericUpDnUpdate(ref numericUpDownMaxDepth, ref esCommonSetting.maxDepth, check_MtS_StM);
                    Utility.numericUpDnUpdate(ref numericUpDownPingPerSec, ref esCommonSetting.pingPerSec, check_MtS_StM);
                    Utility.editBoxUpdate(ref textBoxWaterTemp, ref esCommonSetting.waterTemp, Utility.TYPE_TEXT, check_MtS_StM);
                    Utility.editBoxUpdate(ref textBoxSalinity, ref esCommonSetting.salinity, Utility.TYPE_TEXT, check_MtS_StM);
                    Utility.editBoxUpdate(ref textBoxSoundVeloc, ref esCommonSetting.soundVeloc, Utility.TYPE_TEXT, check_MtS_StM);
                    Utility.comboBoxFunction(ref comboBoxSVMode, ref esCommonSetting.SVmode, check_MtS_StM);
                    break;
            }
        }

        private void updateChannel(EchoSounderData setting, CheckBox enable, NumericUpDown freq, NumericUpDown pulseLen, TextBox blanking, NumericUpDown threshold,
                                   TextBox index, TextBox draft, NumericUpDown gain, ComboBox mode, ComboBox tvg, int check_MtS_StM)
        {
            Utility.checkBoxFunction(ref enable, ref setting.esEn, check_MtS_StM);
            Utility.numericUpDnUpdate(ref freq, ref setting.pulseFreq, check_MtS_StM);
            Utility.numericUpDnUpdate(ref pulseLen, ref setting.pulseLen, check_MtS_StM);
            Utility.editBoxUpdate(ref blanking, ref setting.blankingDist, Utility.TYPE_TEXT, check_MtS_StM);
            Utility.numericUpDnUpdate(ref threshold, ref setting.detectionThreshold, check_MtS_StM);
            Utility.editBoxUpdate(ref index, ref setting.indexOffset, Utility.TYPE_TEXT, check_MtS_StM);
            Utility.editBoxUpdate(ref draft, ref setting.draft, Utility.TYPE_TEXT, check_MtS_StM);
            Utility.numericUpDnUpdate(ref gain, ref setting.gain, check_MtS_StM);
            Utility.comboBoxFunction(ref mode, ref setting.mode, check_MtS_StM);
            Utility.comboBoxFunction(ref tvg, ref setting.tvg, check_MtS_StM);
        }

        /// <summary>
        /// Reads a channel's controls into its block and lets the block check them. Only a block
        /// that passes is framed and sent; one that fails sends nothing and leaves applied_on.
        /// </summary>
        private void applyChannel(EchoSounderData setting, byte file_id, int lf_hf)
        {
            string settings = "";

            updateSetting(Utility.CHECK_N_TOEVLATEC, file_id);
            // getSize gives the block's lines only while updated is set; updateValues sets it again.
            setting.updated = true;
            setting.getSize(ref settings);

            if (setting.updateValues(settings))
                sendSetting(setting.makeFrame(ref dataToSend, lf_hf), file_id);
        }

        private void sendSetting(int dataCnt, byte file_id)
        {
            Utility.SendFileToEvlatec(ref dataToSend, dataCnt);
            applied_on = file_id;
        }

        private void buttonHFApply_Click(object sender, EventArgs e)
        {
            applyChannel(esHFSetting, packetIDs.SETTING_ECHOSOUNDER_HF, 1);
        }

        private void buttonLFApply_Click(object sender, EventArgs e)
        {
            applyChannel(esLFSetting, packetIDs.SETTING_ECHOSOUNDER_LF, 0);
        }

        private void buttonCommonApply_Click(object sender, EventArgs e)
        {
            string settings = "";

            updateSetting(Utility.CHECK_N_TOEVLATEC, packetIDs.SETTING_ECHOSOUNDER_COMMON);
            esCommonSetting.updated = true;
            esCommonSetting.getSize(ref settings);

            if (esCommonSetting.updateValues(settings))
                sendSetting(esCommonSetting.makeFrame(ref dataToSend), packetIDs.SETTING_ECHOSOUNDER_COMMON);
        }
    }
}
