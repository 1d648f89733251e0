namespace QUALABEX
{
    partial class EchoSounderForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBoxHF = new System.Windows.Forms.GroupBox();
            this.labelHFEnable = new System.Windows.Forms.Label();
            this.checkBoxHFEnable = new System.Windows.Forms.CheckBox();
            this.labelHFFreq = new System.Windows.Forms.Label();
            this.numericUpDownHFFreq = new System.Windows.Forms.NumericUpDown();
            this.labelHFPulseLen = new System.Windows.Forms.Label();
            this.numericUpDownHFPulseLen = new System.Windows.Forms.NumericUpDown();
            this.labelHFBlanking = new System.Windows.Forms.Label();
            this.textBoxHFBlanking = new System.Windows.Forms.TextBox();
            this.labelHFThreshold = new System.Windows.Forms.Label();
            this.numericUpDownHFThreshold = new System.Windows.Forms.NumericUpDown();
            this.labelHFIndex = new System.Windows.Forms.Label();
            this.textBoxHFIndex = new System.Windows.Forms.TextBox();
            this.labelHFDraft = new System.Windows.Forms.Label();
            this.textBoxHFDraft = new System.Windows.Forms.TextBox();
            this.labelHFGain = new System.Windows.Forms.Label();
            this.numericUpDownHFGain = new System.Windows.Forms.NumericUpDown();
            this.labelHFMode = new System.Windows.Forms.Label();
            this.comboBoxHFMode = new System.Windows.Forms.ComboBox();
            this.labelHFTvg = new System.Windows.Forms.Label();
            this.comboBoxHFTvg = new System.Windows.Forms.ComboBox();
            this.buttonHFApply = new System.Windows.Forms.Button();
            this.groupBoxLF = new System.Windows.Forms.GroupBox();
            this.labelLFEnable = new System.Windows.Forms.Label();
            this.checkBoxLFEnable = new System.Windows.Forms.CheckBox();
            this.labelLFFreq = new System.Windows.Forms.Label();
            this.numericUpDownLFFreq = new System.Windows.Forms.NumericUpDown();
            this.labelLFPulseLen = new System.Windows.Forms.Label();
            this.numericUpDownLFPulseLen = new System.Windows.Forms.NumericUpDown();
            this.labelLFBlanking = new System.Windows.Forms.Label();
            this.textBoxLFBlanking = new System.Windows.Forms.TextBox();
            this.labelLFThreshold = new System.Windows.Forms.Label();
            this.numericUpDownLFThreshold = new System.Windows.Forms.NumericUpDown();
            this.labelLFIndex = new System.Windows.Forms.Label();
            this.textBoxLFIndex = new System.Windows.Forms.TextBox();
            this.labelLFDraft = new System.Windows.Forms.Label();
            this.textBoxLFDraft = new System.Windows.Forms.TextBox();
            this.labelLFGain = new System.Windows.Forms.Label();
            this.numericUpDownLFGain = new System.Windows.Forms.NumericUpDown();
            this.labelLFMode = new System.Windows.Forms.Label();
            this.comboBoxLFMode = new System.Windows.Forms.ComboBox();
            this.labelLFTvg = new System.Windows.Forms.Label();
            this.comboBoxLFTvg = new System.Windows.Forms.ComboBox();
            this.buttonLFApply = new System.Windows.Forms.Button();
            this.groupBoxCommon = new System.Windows.Forms.GroupBox();
            this.labelMaxDepth = new System.Windows.Forms.Label();
            this.numericUpDownMaxDepth = new System.Windows.Forms.NumericUpDown();
            this.labelPingPerSec = new System.Windows.Forms.Label();
            this.numericUpDownPingPerSec = new System.Windows.Forms.NumericUpDown();
            this.labelWaterTemp = new System.Windows.Forms.Label();
            this.textBoxWaterTemp = new System.Windows.Forms.TextBox();
            this.labelSalinity = new System.Windows.Forms.Label();
            this.textBoxSalinity = new System.Windows.Forms.TextBox();
            this.labelSoundVeloc = new System.Windows.Forms.Label();
            this.textBoxSoundVeloc = new System.Windows.Forms.TextBox();
            this.labelSVMode = new System.Windows.Forms.Label();
            this.comboBoxSVMode = new System.Windows.Forms.ComboBox();
            this.buttonCommonApply = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHFFreq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHFPulseLen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHFThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHFGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLFFreq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLFPulseLen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLFThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLFGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxDepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPingPerSec)).BeginInit();
            this.groupBoxHF.SuspendLayout();
            this.groupBoxLF.SuspendLayout();
            this.groupBoxCommon.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxHF
            // 
            this.groupBoxHF.Controls.Add(this.labelHFEnable);
            this.groupBoxHF.Controls.Add(this.checkBoxHFEnable);
            this.groupBoxHF.Controls.Add(this.labelHFFreq);
            this.groupBoxHF.Controls.Add(this.numericUpDownHFFreq);
            this.groupBoxHF.Controls.Add(this.labelHFPulseLen);
            this.groupBoxHF.Controls.Add(this.numericUpDownHFPulseLen);
            this.groupBoxHF.Controls.Add(this.labelHFBlanking);
            this.groupBoxHF.Controls.Add(this.textBoxHFBlanking);
            this.groupBoxHF.Controls.Add(this.labelHFThreshold);
            this.groupBoxHF.Controls.Add(this.numericUpDownHFThreshold);
            this.groupBoxHF.Controls.Add(this.labelHFIndex);
            this.groupBoxHF.Controls.Add(this.textBoxHFIndex);
            this.groupBoxHF.Controls.Add(this.labelHFDraft);
            this.groupBoxHF.Controls.Add(this.textBoxHFDraft);
            this.groupBoxHF.Controls.Add(this.labelHFGain);
            this.groupBoxHF.Controls.Add(this.numericUpDownHFGain);
            this.groupBoxHF.Controls.Add(this.labelHFMode);
            this.groupBoxHF.Controls.Add(this.comboBoxHFMode);
            this.groupBoxHF.Controls.Add(this.labelHFTvg);
            this.groupBoxHF.Controls.Add(this.comboBoxHFTvg);
            this.groupBoxHF.Controls.Add(this.buttonHFApply);
            this.groupBoxHF.Location = new System.Drawing.Point(12, 12);
            this.groupBoxHF.Name = "groupBoxHF";
            this.groupBoxHF.Size = new System.Drawing.Size(226, 340);
            this.groupBoxHF.TabIndex = 0;
            this.groupBoxHF.TabStop = false;
            this.groupBoxHF.Text = "HF";
            // 
            // labelHFEnable
            // 
            this.labelHFEnable.Location = new System.Drawing.Point(8, 25);
            this.labelHFEnable.Name = "labelHFEnable";
            this.labelHFEnable.Size = new System.Drawing.Size(110, 17);
            this.labelHFEnable.TabIndex = 1;
            this.labelHFEnable.Text = "Enable";
            // 
            // checkBoxHFEnable
            // 
            this.checkBoxHFEnable.Location = new System.Drawing.Point(120, 22);
            this.checkBoxHFEnable.Name = "checkBoxHFEnable";
            this.checkBoxHFEnable.Size = new System.Drawing.Size(95, 20);
            this.checkBoxHFEnable.TabIndex = 2;
            this.checkBoxHFEnable.UseVisualStyleBackColor = true;
            // 
            // labelHFFreq
            // 
            this.labelHFFreq.Location = new System.Drawing.Point(8, 53);
            this.labelHFFreq.Name = "labelHFFreq";
            this.labelHFFreq.Size = new System.Drawing.Size(110, 17);
            this.labelHFFreq.TabIndex = 3;
            this.labelHFFreq.Text = "Frequency";
            // 
            // numericUpDownHFFreq
            // 
            this.numericUpDownHFFreq.Location = new System.Drawing.Point(120, 50);
            this.numericUpDownHFFreq.Name = "numericUpDownHFFreq";
            this.numericUpDownHFFreq.Size = new System.Drawing.Size(95, 20);
            this.numericUpDownHFFreq.TabIndex = 4;
            // 
            // labelHFPulseLen
            // 
            this.labelHFPulseLen.Location = new System.Drawing.Point(8, 81);
            this.labelHFPulseLen.Name = "labelHFPulseLen";
            this.labelHFPulseLen.Size = new System.Drawing.Size(110, 17);
            this.labelHFPulseLen.TabIndex = 5;
            this.labelHFPulseLen.Text = "Pulse length";
            // 
            // numericUpDownHFPulseLen
            // 
            this.numericUpDownHFPulseLen.Location = new System.Drawing.Point(120, 78);
            this.numericUpDownHFPulseLen.Name = "numericUpDownHFPulseLen";
            this.numericUpDownHFPulseLen.Size = new System.Drawing.Size(95, 20);
            this.numericUpDownHFPulseLen.TabIndex = 6;
            // 
            // labelHFBlanking
            // 
            this.labelHFBlanking.Location = new System.Drawing.Point(8, 109);
            this.labelHFBlanking.Name = "labelHFBlanking";
            this.labelHFBlanking.Size = new System.Drawing.Size(110, 17);
            this.labelHFBlanking.TabIndex = 7;
            this.labelHFBlanking.Text = "Blanking distance";
            // 
            // textBoxHFBlanking
            // 
            this.textBoxHFBlanking.Location = new System.Drawing.Point(120, 106);
            this.textBoxHFBlanking.Name = "textBoxHFBlanking";
            this.textBoxHFBlanking.Size = new System.Drawing.Size(95, 20);
            this.textBoxHFBlanking.TabIndex = 8;
            // 
            // labelHFThreshold
            // 
            this.labelHFThreshold.Location = new System.Drawing.Point(8, 137);
            this.labelHFThreshold.Name = "labelHFThreshold";
            this.labelHFThreshold.Size = new System.Drawing.Size(110, 17);
            this.labelHFThreshold.TabIndex = 9;
            this.labelHFThreshold.Text = "Detection threshold";
            // 
            // numericUpDownHFThreshold
            // 
            this.numericUpDownHFThreshold.Location = new System.Drawing.Point(120, 134);
            this.numericUpDownHFThreshold.Name = "numericUpDownHFThreshold";
            this.numericUpDownHFThreshold.Size = new System.Drawing.Size(95, 20);
            this.numericUpDownHFThreshold.TabIndex = 10;
            // 
            // labelHFIndex
            // 
            this.labelHFIndex.Location = new System.Drawing.Point(8, 165);
            this.labelHFIndex.Name = "labelHFIndex";
            this.labelHFIndex.Size = new System.Drawing.Size(110, 17);
            this.labelHFIndex.TabIndex = 11;
            this.labelHFIndex.Text = "Index offset";
            // 
            // textBoxHFIndex
            // 
            this.textBoxHFIndex.Location = new System.Drawing.Point(120, 162);
            this.textBoxHFIndex.Name = "textBoxHFIndex";
            this.textBoxHFIndex.Size = new System.Drawing.Size(95, 20);
            this.textBoxHFIndex.TabIndex = 12;
            // 
            // labelHFDraft
            // 
            this.labelHFDraft.Location = new System.Drawing.Point(8, 193);
            this.labelHFDraft.Name = "labelHFDraft";
            this.labelHFDraft.Size = new System.Drawing.Size(110, 17);
            this.labelHFDraft.TabIndex = 13;
            this.labelHFDraft.Text = "Draft";
            // 
            // textBoxHFDraft
            // 
            this.textBoxHFDraft.Location = new System.Drawing.Point(120, 190);
            this.textBoxHFDraft.Name = "textBoxHFDraft";
            this.textBoxHFDraft.Size = new System.Drawing.Size(95, 20);
            this.textBoxHFDraft.TabIndex = 14;
            // 
            // labelHFGain
            // 
            this.labelHFGain.Location = new System.Drawing.Point(8, 221);
            this.labelHFGain.Name = "labelHFGain";
            this.labelHFGain.Size = new System.Drawing.Size(110, 17);
            this.labelHFGain.TabIndex = 15;
            this.labelHFGain.Text = "Gain";
            // 
            // numericUpDownHFGain
            // 
            this.numericUpDownHFGain.Location = new System.Drawing.Point(120, 218);
            this.numericUpDownHFGain.Name = "numericUpDownHFGain";
            this.numericUpDownHFGain.Size = new System.Drawing.Size(95, 20);
            this.numericUpDownHFGain.TabIndex = 16;
            // 
            // labelHFMode
            // 
            this.labelHFMode.Location = new System.Drawing.Point(8, 249);
            this.labelHFMode.Name = "labelHFMode";
            this.labelHFMode.Size = new System.Drawing.Size(110, 17);
            this.labelHFMode.TabIndex = 17;
            this.labelHFMode.Text = "Mode";
            // 
            // comboBoxHFMode
            // 
            this.comboBoxHFMode.Location = new System.Drawing.Point(120, 246);
            this.comboBoxHFMode.Name = "comboBoxHFMode";
            this.comboBoxHFMode.Size = new System.Drawing.Size(95, 20);
            this.comboBoxHFMode.TabIndex = 18;
            // 
            // labelHFTvg
            // 
            this.labelHFTvg.Location = new System.Drawing.Point(8, 277);
            this.labelHFTvg.Name = "labelHFTvg";
            this.labelHFTvg.Size = new System.Drawing.Size(110, 17);
            this.labelHFTvg.TabIndex = 19;
            this.labelHFTvg.Text = "TVG";
            // 
            // comboBoxHFTvg
            // 
            this.comboBoxHFTvg.Location = new System.Drawing.Point(120, 274);
            this.comboBoxHFTvg.Name = "comboBoxHFTvg";
            this.comboBoxHFTvg.Size = new System.Drawing.Size(95, 20);
            this.comboBoxHFTvg.TabIndex = 20;
            // 
            // buttonHFApply
            // 
            this.buttonHFApply.Location = new System.Drawing.Point(140, 305);
            this.buttonHFApply.Name = "buttonHFApply";
            this.buttonHFApply.Size = new System.Drawing.Size(75, 23);
            this.buttonHFApply.TabIndex = 21;
            this.buttonHFApply.Text = "Apply";
            this.buttonHFApply.UseVisualStyleBackColor = true;
            this.buttonHFApply.Click += new System.EventHandler(this.buttonHFApply_Click);
            // 
            // groupBoxLF
            // 
            this.groupBoxLF.Controls.Add(this.labelLFEnable);
            this.groupBoxLF.Controls.Add(this.checkBoxLFEnable);
            this.groupBoxLF.Controls.Add(this.labelLFFreq);
            this.groupBoxLF.Controls.Add(this.numericUpDownLFFreq);
            this.groupBoxLF.Controls.Add(this.labelLFPulseLen);
            this.groupBoxLF.Controls.Add(this.numericUpDownLFPulseLen);
            this.groupBoxLF.Controls.Add(this.labelLFBlanking);
            this.groupBoxLF.Controls.Add(this.textBoxLFBlanking);
            this.groupBoxLF.Controls.Add(this.labelLFThreshold);
            this.groupBoxLF.Controls.Add(this.numericUpDownLFThreshold);
            this.groupBoxLF.Controls.Add(this.labelLFIndex);
            this.groupBoxLF.Controls.Add(this.textBoxLFIndex);
            this.groupBoxLF.Controls.Add(this.labelLFDraft);
            this.groupBoxLF.Controls.Add(this.textBoxLFDraft);
            this.groupBoxLF.Controls.Add(this.labelLFGain);
            this.groupBoxLF.Controls.Add(this.numericUpDownLFGain);
            this.groupBoxLF.Controls.Add(this.labelLFMode);
            this.groupBoxLF.Controls.Add(this.comboBoxLFMode);
            this.groupBoxLF.Controls.Add(this.labelLFTvg);
            this.groupBoxLF.Controls.Add(this.comboBoxLFTvg);
            this.groupBoxLF.Controls.Add(this.buttonLFApply);
            this.groupBoxLF.Location = new System.Drawing.Point(250, 12);
            this.groupBoxLF.Name = "groupBoxLF";
            this.groupBoxLF.Size = new System.Drawing.Size(226, 340);
            this.groupBoxLF.TabIndex = 22;
            this.groupBoxLF.TabStop = false;
            this.groupBoxLF.Text = "LF";
            // 
            // labelLFEnable
            // 
            this.labelLFEnable.Location = new System.Drawing.Point(8, 25);
            this.labelLFEnable.Name = "labelLFEnable";
            this.labelLFEnable.Size = new System.Drawing.Size(110, 17);
            this.labelLFEnable.TabIndex = 23;
            this.labelLFEnable.Text = "Enable";
            // 
            // checkBoxLFEnable
            // 
            this.checkBoxLFEnable.Location = new System.Drawing.Point(120, 22);
            this.checkBoxLFEnable.Name = "checkBoxLFEnable";
            this.checkBoxLFEnable.Size = new System.Drawing.Size(95, 20);
            this.checkBoxLFEnable.TabIndex = 24;
            this.checkBoxLFEnable.UseVisualStyleBackColor = true;
            // 
            // labelLFFreq
            // 
            this.labelLFFreq.Location = new System.Drawing.Point(8, 53);
            this.labelLFFreq.Name = "labelLFFreq";
            this.labelLFFreq.Size = new System.Drawing.Size(110, 17);
            this.labelLFFreq.TabIndex = 25;
            this.labelLFFreq.Text = "Frequency";
            // 
            // numericUpDownLFFreq
            // 
            this.numericUpDownLFFreq.Location = new System.Drawing.Point(120, 50);
            this.numericUpDownLFFreq.Name = "numericUpDownLFFreq";
            this.numericUpDownLFFreq.Size = new System.Drawing.Size(95, 20);
            this.numericUpDownLFFreq.TabIndex = 26;
            // 
            // labelLFPulseLen
            // 
            this.labelLFPulseLen.Location = new System.Drawing.Point(8, 81);
            this.labelLFPulseLen.Name = "labelLFPulseLen";
            this.labelLFPulseLen.Size = new System.Drawing.Size(110, 17);
            this.labelLFPulseLen.TabIndex = 27;
            this.labelLFPulseLen.Text = "Pulse length";
            // 
            // numericUpDownLFPulseLen
            // 
            this.numericUpDownLFPulseLen.Location = new System.Drawing.Point(120, 78);
            this.numericUpDownLFPulseLen.Name = "numericUpDownLFPulseLen";
            this.numericUpDownLFPulseLen.Size = new System.Drawing.Size(95, 20);
            this.numericUpDownLFPulseLen.TabIndex = 28;
            // 
            // labelLFBlanking
            // 
            this.labelLFBlanking.Location = new System.Drawing.Point(8, 109);
            this.labelLFBlanking.Name = "labelLFBlanking";
            this.labelLFBlanking.Size = new System.Drawing.Size(110, 17);
            this.labelLFBlanking.TabIndex = 29;
            this.labelLFBlanking.Text = "Blanking distance";
            // 
            // textBoxLFBlanking
            // 
            this.textBoxLFBlanking.Location = new System.Drawing.Point(120, 106);
            this.textBoxLFBlanking.Name = "textBoxLFBlanking";
            this.textBoxLFBlanking.Size = new System.Drawing.Size(95, 20);
            this.textBoxLFBlanking.TabIndex = 30;
            // 
            // labelLFThreshold
            // 
            this.labelLFThreshold.Location = new System.Drawing.Point(8, 137);
            this.labelLFThreshold.Name = "labelLFThreshold";
            this.labelLFThreshold.Size = new System.Drawing.Size(110, 17);
            this.labelLFThreshold.TabIndex = 31;
            this.labelLFThreshold.Text = "Detection threshold";
            // 
            // numericUpDownLFThreshold
            // 
            this.numericUpDownLFThreshold.Location = new System.Drawing.Point(120, 134);
            this.numericUpDownLFThreshold.Name = "numericUpDownLFThreshold";
            this.numericUpDownLFThreshold.Size = new System.Drawing.Size(95, 20);
            this.numericUpDownLFThreshold.TabIndex = 32;
            // 
            // labelLFIndex
            // 
            this.labelLFIndex.Location = new System.Drawing.Point(8, 165);
            this.labelLFIndex.Name = "labelLFIndex";
            this.labelLFIndex.Size = new System.Drawing.Size(110, 17);
            this.labelLFIndex.TabIndex = 33;
            this.labelLFIndex.Text = "Index offset";
            // 
            // textBoxLFIndex
            // 
            this.textBoxLFIndex.Location = new System.Drawing.Point(120, 162);
            this.textBoxLFIndex.Name = "textBoxLFIndex";
            this.textBoxLFIndex.Size = new System.Drawing.Size(95, 20);
            this.textBoxLFIndex.TabIndex = 34;
            // 
            // labelLFDraft
            // 
            this.labelLFDraft.Location = new System.Drawing.Point(8, 193);
            this.labelLFDraft.Name = "labelLFDraft";
            this.labelLFDraft.Size = new System.Drawing.Size(110, 17);
            this.labelLFDraft.TabIndex = 35;
            this.labelLFDraft.Text = "Draft";
            // 
            // textBoxLFDraft
            // 
            this.textBoxLFDraft.Location = new System.Drawing.Point(120, 190);
            this.textBoxLFDraft.Name = "textBoxLFDraft";
            this.textBoxLFDraft.Size = new System.Drawing.Size(95, 20);
            this.textBoxLFDraft.TabIndex = 36;
            // 
            // labelLFGain
            // 
            this.labelLFGain.Location = new System.Drawing.Point(8, 221);
            this.labelLFGain.Name = "labelLFGain";
            this.labelLFGain.Size = new System.Drawing.Size(110, 17);
            this.labelLFGain.TabIndex = 37;
            this.labelLFGain.Text = "Gain";
            // 
            // numericUpDownLFGain
            // 
            this.numericUpDownLFGain.Location = new System.Drawing.Point(120, 218);
            this.numericUpDownLFGain.Name = "numericUpDownLFGain";
            this.numericUpDownLFGain.Size = new System.Drawing.Size(95, 20);
            this.numericUpDownLFGain.TabIndex = 38;
            // 
            // labelLFMode
            // 
            this.labelLFMode.Location = new System.Drawing.Point(8, 249);
            this.labelLFMode.Name = "labelLFMode";
            this.labelLFMode.Size = new System.Drawing.Size(110, 17);
            this.labelLFMode.TabIndex = 39;
            this.labelLFMode.Text = "Mode";
            // 
            // comboBoxLFMode
            // 
            this.comboBoxLFMode.Location = new System.Drawing.Point(120, 246);
            this.comboBoxLFMode.Name = "comboBoxLFMode";
            this.comboBoxLFMode.Size = new System.Drawing.Size(95, 20);
            this.comboBoxLFMode.TabIndex = 40;
            // 
            // labelLFTvg
            // 
            this.labelLFTvg.Location = new System.Drawing.Point(8, 277);
            this.labelLFTvg.Name = "labelLFTvg";
            this.labelLFTvg.Size = new System.Drawing.Size(110, 17);
            this.labelLFTvg.TabIndex = 41;
            this.labelLFTvg.Text = "TVG";
            // 
            // comboBoxLFTvg
            // 
            this.comboBoxLFTvg.Location = new System.Drawing.Point(120, 274);
            this.comboBoxLFTvg.Name = "comboBoxLFTvg";
            this.comboBoxLFTvg.Size = new System.Drawing.Size(95, 20);
            this.comboBoxLFTvg.TabIndex = 42;
            // 
            // buttonLFApply
            // 
            this.buttonLFApply.Location = new System.Drawing.Point(140, 305);
            this.buttonLFApply.Name = "buttonLFApply";
            this.buttonLFApply.Size = new System.Drawing.Size(75, 23);
            this.buttonLFApply.TabIndex = 43;
            this.buttonLFApply.Text = "Apply";
            this.buttonLFApply.UseVisualStyleBackColor = true;
            this.buttonLFApply.Click += new System.EventHandler(this.buttonLFApply_Click);
            // 
            // groupBoxCommon
            // 
            this.groupBoxCommon.Controls.Add(this.labelMaxDepth);
            this.groupBoxCommon.Controls.Add(this.numericUpDownMaxDepth);
            this.groupBoxCommon.Controls.Add(this.labelPingPerSec);
            this.groupBoxCommon.Controls.Add(this.numericUpDownPingPerSec);
            this.groupBoxCommon.Controls.Add(this.labelWaterTemp);
            this.groupBoxCommon.Controls.Add(this.textBoxWaterTemp);
            this.groupBoxCommon.Controls.Add(this.labelSalinity);
            this.groupBoxCommon.Controls.Add(this.textBoxSalinity);
            this.groupBoxCommon.Controls.Add(this.labelSoundVeloc);
            this.groupBoxCommon.Controls.Add(this.textBoxSoundVeloc);
            this.groupBoxCommon.Controls.Add(this.labelSVMode);
            this.groupBoxCommon.Controls.Add(this.comboBoxSVMode);
            this.groupBoxCommon.Controls.Add(this.buttonCommonApply);
            this.groupBoxCommon.Location = new System.Drawing.Point(488, 12);
            this.groupBoxCommon.Name = "groupBoxCommon";
            this.groupBoxCommon.Size = new System.Drawing.Size(226, 340);
            this.groupBoxCommon.TabIndex = 44;
            this.groupBoxCommon.TabStop = false;
            this.groupBoxCommon.Text = "Common";
            // 
            // labelMaxDepth
            // 
            this.labelMaxDepth.Location = new System.Drawing.Point(8, 25);
            this.labelMaxDepth.Name = "labelMaxDepth";
            this.labelMaxDepth.Size = new System.Drawing.Size(110, 17);
            this.labelMaxDepth.TabIndex = 45;
            this.labelMaxDepth.Text = "Max depth";
            // 
            // numericUpDownMaxDepth
            // 
            this.numericUpDownMaxDepth.Location = new System.Drawing.Point(120, 22);
            this.numericUpDownMaxDepth.Name = "numericUpDownMaxDepth";
            this.numericUpDownMaxDepth.Size = new System.Drawing.Size(95, 20);
            this.numericUpDownMaxDepth.TabIndex = 46;
            // 
            // labelPingPerSec
            // 
            this.labelPingPerSec.Location = new System.Drawing.Point(8, 53);
            this.labelPingPerSec.Name = "labelPingPerSec";
            this.labelPingPerSec.Size = new System.Drawing.Size(110, 17);
            this.labelPingPerSec.TabIndex = 47;
            this.labelPingPerSec.Text = "Pings per second";
            // 
            // numericUpDownPingPerSec
            // 
            this.numericUpDownPingPerSec.Location = new System.Drawing.Point(120, 50);
            this.numericUpDownPingPerSec.Name = "numericUpDownPingPerSec";
            this.numericUpDownPingPerSec.Size = new System.Drawing.Size(95, 20);
            this.numericUpDownPingPerSec.TabIndex = 48;
            // 
            // labelWaterTemp
            // 
            this.labelWaterTemp.Location = new System.Drawing.Point(8, 81);
            this.labelWaterTemp.Name = "labelWaterTemp";
            this.labelWaterTemp.Size = new System.Drawing.Size(110, 17);
            this.labelWaterTemp.TabIndex = 49;
            this.labelWaterTemp.Text = "Water temperature";
            // 
            // textBoxWaterTemp
            // 
            this.textBoxWaterTemp.Location = new System.Drawing.Point(120, 78);
            this.textBoxWaterTemp.Name = "textBoxWaterTemp";
            this.textBoxWaterTemp.Size = new System.Drawing.Size(95, 20);
            this.textBoxWaterTemp.TabIndex = 50;
            // 
            // labelSalinity
            // 
            this.labelSalinity.Location = new System.Drawing.Point(8, 109);
            this.labelSalinity.Name = "labelSalinity";
            this.labelSalinity.Size = new System.Drawing.Size(110, 17);
            this.labelSalinity.TabIndex = 51;
            this.labelSalinity.Text = "Salinity";
            // 
            // textBoxSalinity
            // 
            this.textBoxSalinity.Location = new System.Drawing.Point(120, 106);
            this.textBoxSalinity.Name = "textBoxSalinity";
            this.textBoxSalinity.Size = new System.Drawing.Size(95, 20);
            this.textBoxSalinity.TabIndex = 52;
            // 
            // labelSoundVeloc
            // 
            this.labelSoundVeloc.Location = new System.Drawing.Point(8, 137);
            this.labelSoundVeloc.Name = "labelSoundVeloc";
            this.labelSoundVeloc.Size = new System.Drawing.Size(110, 17);
            this.labelSoundVeloc.TabIndex = 53;
            this.labelSoundVeloc.Text = "Sound velocity";
            // 
            // textBoxSoundVeloc
            // 
            this.textBoxSoundVeloc.Location = new System.Drawing.Point(120, 134);
            this.textBoxSoundVeloc.Name = "textBoxSoundVeloc";
            this.textBoxSoundVeloc.Size = new System.Drawing.Size(95, 20);
            this.textBoxSoundVeloc.TabIndex = 54;
            // 
            // labelSVMode
            // 
            this.labelSVMode.Location = new System.Drawing.Point(8, 165);
            this.labelSVMode.Name = "labelSVMode";
            this.labelSVMode.Size = new System.Drawing.Size(110, 17);
            this.labelSVMode.TabIndex = 55;
            this.labelSVMode.Text = "SV mode";
            // 
            // comboBoxSVMode
            // 
            this.comboBoxSVMode.Location = new System.Drawing.Point(120, 162);
            this.comboBoxSVMode.Name = "comboBoxSVMode";
            this.comboBoxSVMode.Size = new System.Drawing.Size(95, 20);
            this.comboBoxSVMode.TabIndex = 56;
            // 
            // buttonCommonApply
            // 
            this.buttonCommonApply.Location = new System.Drawing.Point(140, 305);
            this.buttonCommonApply.Name = "buttonCommonApply";
            this.buttonCommonApply.Size = new System.Drawing.Size(75, 23);
            this.buttonCommonApply.TabIndex = 57;
            this.buttonCommonApply.Text = "Apply";
            this.buttonCommonApply.UseVisualStyleBackColor = true;
            this.buttonCommonApply.Click += new System.EventHandler(this.buttonCommonApply_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(562, 362);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 58;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(643, 362);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 59;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // EchoSounderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(726, 397);
            this.Controls.Add(this.groupBoxHF);
            this.Controls.Add(this.groupBoxLF);
            this.Controls.Add(this.groupBoxCommon);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EchoSounderForm";
            this.Text = "Echo Sounder Settings";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHFFreq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHFPulseLen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHFThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHFGain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLFFreq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLFPulseLen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLFThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLFGain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPingPerSec)).EndInit();
            this.groupBoxHF.ResumeLayout(false);
            this.groupBoxHF.PerformLayout();
            this.groupBoxLF.ResumeLayout(false);
            this.groupBoxLF.PerformLayout();
            this.groupBoxCommon.ResumeLayout(false);
            this.groupBoxCommon.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBoxHF;
        private System.Windows.Forms.Label labelHFEnable;
        private System.Windows.Forms.CheckBox checkBoxHFEnable;
        private System.Windows.Forms.Label labelHFFreq;
        private System.Windows.Forms.NumericUpDown numericUpDownHFFreq;
        private System.Windows.Forms.Label labelHFPulseLen;
        private System.Windows.Forms.NumericUpDown numericUpDownHFPulseLen;
        private System.Windows.Forms.Label labelHFBlanking;
        private System.Windows.Forms.TextBox textBoxHFBlanking;
        private System.Windows.Forms.Label labelHFThreshold;
        private System.Windows.Forms.NumericUpDown numericUpDownHFThreshold;
        private System.Windows.Forms.Label labelHFIndex;
        private System.Windows.Forms.TextBox textBoxHFIndex;
        private System.Windows.Forms.Label labelHFDraft;
        private System.Windows.Forms.TextBox textBoxHFDraft;
        private System.Windows.Forms.Label labelHFGain;
        private System.Windows.Forms.NumericUpDown numericUpDownHFGain;
        private System.Windows.Forms.Label labelHFMode;
        private System.Windows.Forms.ComboBox comboBoxHFMode;
        private System.Windows.Forms.Label labelHFTvg;
        private System.Windows.Forms.ComboBox comboBoxHFTvg;
        private System.Windows.Forms.Button buttonHFApply;
        private System.Windows.Forms.GroupBox groupBoxLF;
        private System.Windows.Forms.Label labelLFEnable;
        private System.Windows.Forms.CheckBox checkBoxLFEnable;
        private System.Windows.Forms.Label labelLFFreq;
        private System.Windows.Forms.NumericUpDown numericUpDownLFFreq;
        private System.Windows.Forms.Label labelLFPulseLen;
        private System.Windows.Forms.NumericUpDown numericUpDownLFPulseLen;
        private System.Windows.Forms.Label labelLFBlanking;
        private System.Windows.Forms.TextBox textBoxLFBlanking;
        private System.Windows.Forms.Label labelLFThreshold;
        private System.Windows.Forms.NumericUpDown numericUpDownLFThreshold;
        private System.Windows.Forms.Label labelLFIndex;
        private System.Windows.Forms.TextBox textBoxLFIndex;
        private System.Windows.Forms.Label labelLFDraft;
        private System.Windows.Forms.TextBox textBoxLFDraft;
        private System.Windows.Forms.Label labelLFGain;
        private System.Windows.Forms.NumericUpDown numericUpDownLFGain;
        private System.Windows.Forms.Label labelLFMode;
        private System.Windows.Forms.ComboBox comboBoxLFMode;
        private System.Windows.Forms.Label labelLFTvg;
        private System.Windows.Forms.ComboBox comboBoxLFTvg;
        private System.Windows.Forms.Button buttonLFApply;
        private System.Windows.Forms.GroupBox groupBoxCommon;
        private System.Windows.Forms.Label labelMaxDepth;
        private System.Windows.Forms.NumericUpDown numericUpDownMaxDepth;
        private System.Windows.Forms.Label labelPingPerSec;
        private System.Windows.Forms.NumericUpDown numericUpDownPingPerSec;
        private System.Windows.Forms.Label labelWaterTemp;
        private System.Windows.Forms.TextBox textBoxWaterTemp;
        private System.Windows.Forms.Label labelSalinity;
        private System.Windows.Forms.TextBox textBoxSalinity;
        private System.Windows.Forms.Label labelSoundVeloc;
        private System.Windows.Forms.TextBox textBoxSoundVeloc;
        private System.Windows.Forms.Label labelSVMode;
        private System.Windows.Forms.ComboBox comboBoxSVMode;
        private System.Windows.Forms.Button buttonCommonApply;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
