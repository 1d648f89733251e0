/*
 * Hosts the icon menu and owns one echo-sounder settings dialog whose LF, HF and common settings
 * it reads, clears and fills by packet ID. Lock levels enable or disable icons. Incoming setting
 * data goes through updataDataToRegisters into the dialog's settings and then onto its screen. The
 * ES icon resets the update flags and applied_on before opening the dialog modally, then checks
 * whether any setting was applied.
 */
using System;
using System.Windows.Forms;

namespace QUALABEX
{
    public partial class MenuForm : Form
    {
        public byte[] dataToSend = new byte[254];
        public int fileIdToSend = 0;
        public int dataCnt = 0;

        /// <summary>
        /// Last level passed to setLockIconLevel; getLockIconLevel reads it back.
        /// </summary>
        private int iconsLockLevel=0;
        /// <summary>
        /// Created once with the menu and reused every time the ES dialog opens, so its settings
        /// and flags persist between openings.
        /// </summary>
        public EchoSounderForm esForm = new EchoSounderForm();

        public MenuForm()
        {
            InitializeComponent();
            setLockIconLevel(0);            
        }
        /// <summary>
        /// Level 0 enables every icon this method handles, level 1 disables the RTCM, Time and
        /// HeaveTide icons, and level 2 leaves only the GNSS settings icon enabled. Any other level
        /// is stored but changes no icon, and the Home icon is never touched here.
        /// </summary>
        public void setLockIconLevel(int level)
        {
            iconsLockLevel = level;
            if (iconsLockLevel == 0)
            {
                this.pictureBoxES.Enabled = true;
                this.pictureBoxRtcm.Enabled = true;
                this.pictureBoxFile.Enabled = true;
                this.pictureBoxGpsSetting.Enabled = true;
                this.pictureBoxOutput.Enabled = true;
                this.pictureBoxTime.Enabled = true;
                this.pictureBoxHeaveTide.Enabled = true;
                this.pictureBoxAbout.Enabled = true;
                this.pictureBoxGeo.Enabled = true;
                this.pictureBoxUi.Enabled = true;
            }
            else if (iconsLockLevel == 1)
            {
                this.pictureBoxES.Enabled = true;
                this.pictureBoxRtcm.Enabled = false;
                this.pictureBoxFile.Enabled = true;
                this.pictureBoxGpsSetting.Enabled = true;
                this.pictureBoxOutput.Enabled = true;
                this.pictureBoxTime.Enabled = false;
                this.pictureBoxHeaveTide.Enabled = false;
                this.pictureBoxAbout.Enabled = true;
                this.pictureBoxGeo.Enabled = true;
                this.pictureBoxUi.Enabled = true;
            }
            else if (iconsLockLevel == 2)
            {
                this.pictureBoxES.Enabled = false;
                this.pictureBoxRtcm.Enabled = false;
                this.pictureBoxFile.Enabled = false;
                this.pictureBoxGpsSetting.Enabled = true;
                this.pictureBoxOutput.Enabled = false;
                this.pictureBoxTime.Enabled = false;
                this.pictureBoxHeaveTide.Enabled = false;
                this.pictureBoxAbout.Enabled = false;
                this.pictureBoxGeo.Enabled = false;
                this.pictureBoxUi.Enabled = false;
            }
        }
        public int getLockIconLevel()
        {
            return iconsLockLevel;
        }

        /// <summary>
        /// Maps a setting packet ID to the matching setting's updated flag; any other ID reports
        /// false.
        /// </summary>
        public bool isUpdated(int file_id)
        {
            bool update = false;
            switch(file_id)
            {
                case packetIDs.SETTING_ECHOSOUNDER_LF: update = esForm.esLFSetting.updated; break;
                case packetIDs.SETTING_ECHOSOUNDER_HF: update = esForm.esHFSetting.updated; break;
                case packetIDs.SETTING_ECHOSOUNDER_COMMON: update = esForm.esCommonSetting.updated; break;
                default: update = false; break;
            }
            return update;
        }
        /// <summary>
        /// Clears the flag for a known setting ID; any other ID is ignored.
        /// </summary>
        public void invalidateUpdate(int file_id)
        {
            switch(file_id)
            {
                case packetIDs.SETTING_ECHOSOUNDER_HF: esForm.esHFSetting.updated = false; break;
                case packetIDs.SETTING_ECHOSOUNDER_LF: esForm.esLFSetting.updated = false; break;
                case packetIDs.SETTING_ECHOSOUNDER_COMMON: esForm.esCommonSetting.updated = false; break;
            }
        }
        /// <summary>
        /// Parses the incoming text into the setting chosen by msgID and, only if parsing succeeds,
        /// refreshes the dialog with CHECK_N_TOSCREEN. Returns false only when parsing fails; an
        /// unknown msgID returns true with nothing changed.
        /// </summary>
        public bool updataDataToRegisters(byte msgID, string seDataIn)
        {
            switch (msgID)
            {
                case packetIDs.SETTING_ECHOSOUNDER_HF: if (esForm.esHFSetting.updateValues(seDataIn)) esForm.updateSetting(Utility.CHECK_N_TOSCREEN, packetIDs.SETTING_ECHOSOUNDER_HF); else return false; break;
                case packetIDs.SETTING_ECHOSOUNDER_LF: if (esForm.esLFSetting.updateValues(seDataIn)) esForm.updateSetting(Utility.CHECK_N_TOSCREEN, packetIDs.SETTING_ECHOSOUNDER_LF); else return false; break;
                case packetIDs.SETTING_ECHOSOUNDER_COMMON: if (esForm.esCommonSetting.updateValues(seDataIn)) esForm.updateSetting(Utility.CHECK_N_TOSCREEN, packetIDs.SETTING_ECHOSOUNDER_COMMON); else return false; break;
            }
            return true;
        }

        private void pictureBoxHome_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pictureBoxES_Click(object sender, EventArgs e)
        {
            // The flags and applied_on are reset before the dialog opens so that the check
            // afterwards reflects only this session.
            invalidateUpdate(packetIDs.SETTING_ECHOSOUNDER_COMMON);
            invalidateUpdate(packetIDs.SETTING_ECHOSOUNDER_HF);
            invalidateUpdate(packetIDs.SETTING_ECHOSOUNDER_LF);

            esForm.applied_on = 0;

            if (DialogResult.OK == esForm.ShowDialog())
            {
                // If applied_on is still not one of the three setting IDs after OK, the user is
                // warned; closing the dialog any other way shows nothing.
                if ((esForm.applied_on != packetIDs.SETTING_ECHOSOUNDER_COMMON) && (esForm.applied_on != packetIDs.SETTING_ECHOSOUNDER_HF) && (esForm.applied_on != packetIDs.SETTING_ECHOSOUNDER_LF))
                {
                    MessageBox.Show("Notice\nES setting is NOT applied!!!");
                }                
            }
        }
    }
}
