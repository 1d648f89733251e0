namespace QUALABEX
{
    partial class MenuForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MenuForm));
            this.label9 = new System.Windows.Forms.Label();
            this.pictureBoxHome = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBoxUi = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBoxGeo = new System.Windows.Forms.PictureBox();
            this.pictureBoxHeaveTide = new System.Windows.Forms.PictureBox();
            this.pictureBoxRtcm = new System.Windows.Forms.PictureBox();
            this.pictureBoxTime = new System.Windows.Forms.PictureBox();
            this.pictureBoxES = new System.Windows.Forms.PictureBox();
            this.pictureBoxOutput = new System.Windows.Forms.PictureBox();
            this.pictureBoxFile = new System.Windows.Forms.PictureBox();
            this.pictureBoxGpsSetting = new System.Windows.Forms.PictureBox();
            this.pictureBoxAbout = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGeo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeaveTide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRtcm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxES)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOutput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGpsSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAbout)).BeginInit();
            this.SuspendLayout();
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(182, 66);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(46, 17);
            this.label9.TabIndex = 22;
            this.label9.Text = "Home";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBoxHome
            // 
            this.pictureBoxHome.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxHome.Image")));
            this.pictureBoxHome.Location = new System.Drawing.Point(181, 14);
            this.pictureBoxHome.Name = "pictureBoxHome";
            this.pictureBoxHome.Size = new System.Drawing.Size(40, 40);
            this.pictureBoxHome.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxHome.TabIndex = 23;
            this.pictureBoxHome.TabStop = false;
            this.pictureBoxHome.Click += new System.EventHandler(this.pictureBoxHome_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(128, 198);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 17);
            this.label2.TabIndex = 24;
            this.label2.Text = "Display";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBoxUi
            // 
            this.pictureBoxUi.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxUi.Image")));
            this.pictureBoxUi.Location = new System.Drawing.Point(124, 148);
            this.pictureBoxUi.Name = "pictureBoxUi";
            this.pictureBoxUi.Size = new System.Drawing.Size(50, 50);
            this.pictureBoxUi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxUi.TabIndex = 25;
            this.pictureBoxUi.TabStop = false;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(113, 274);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 17);
            this.label10.TabIndex = 26;
            this.label10.Text = "HeaveTide";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(182, 274);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 17);
            this.label11.TabIndex = 27;
            this.label11.Text = "Geo";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(182, 198);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 17);
            this.label5.TabIndex = 28;
            this.label5.Text = "About";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(70, 198);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 17);
            this.label6.TabIndex = 29;
            this.label6.Text = "System";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(12, 198);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 17);
            this.label7.TabIndex = 30;
            this.label7.Text = "OUTPUT";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(16, 274);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 17);
            this.label8.TabIndex = 31;
            this.label8.Text = "GNSS";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(65, 119);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 17);
            this.label4.TabIndex = 32;
            this.label4.Text = "FILE";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(66, 274);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 17);
            this.label3.TabIndex = 33;
            this.label3.Text = "RTCM";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(9, 119);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 17);
            this.label1.TabIndex = 34;
            this.label1.Text = "ES";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBoxGeo
            // 
            this.pictureBoxGeo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxGeo.Image")));
            this.pictureBoxGeo.Location = new System.Drawing.Point(181, 224);
            this.pictureBoxGeo.Name = "pictureBoxGeo";
            this.pictureBoxGeo.Size = new System.Drawing.Size(50, 50);
            this.pictureBoxGeo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxGeo.TabIndex = 35;
            this.pictureBoxGeo.TabStop = false;
            // 
            // pictureBoxHeaveTide
            // 
            this.pictureBoxHeaveTide.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxHeaveTide.Image")));
            this.pictureBoxHeaveTide.Location = new System.Drawing.Point(124, 224);
            this.pictureBoxHeaveTide.Name = "pictureBoxHeaveTide";
            this.pictureBoxHeaveTide.Size = new System.Drawing.Size(50, 50);
            this.pictureBoxHeaveTide.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxHeaveTide.TabIndex = 36;
            this.pictureBoxHeaveTide.TabStop = false;
            // 
            // pictureBoxRtcm
            // 
            this.pictureBoxRtcm.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxRtcm.Image")));
            this.pictureBoxRtcm.Location = new System.Drawing.Point(68, 224);
            this.pictureBoxRtcm.Name = "pictureBoxRtcm";
            this.pictureBoxRtcm.Size = new System.Drawing.Size(50, 50);
            this.pictureBoxRtcm.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxRtcm.TabIndex = 37;
            this.pictureBoxRtcm.TabStop = false;
            // 
            // pictureBoxTime
            // 
            this.pictureBoxTime.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxTime.Image")));
            this.pictureBoxTime.Location = new System.Drawing.Point(68, 148);
            this.pictureBoxTime.Name = "pictureBoxTime";
            this.pictureBoxTime.Size = new System.Drawing.Size(50, 50);
            this.pictureBoxTime.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxTime.TabIndex = 38;
            this.pictureBoxTime.TabStop = false;
            // 
            // pictureBoxES
            // 
            this.pictureBoxES.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxES.Image")));
            this.pictureBoxES.Location = new System.Drawing.Point(12, 76);
            this.pictureBoxES.Name = "pictureBoxES";
            this.pictureBoxES.Size = new System.Drawing.Size(40, 40);
            this.pictureBoxES.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxES.TabIndex = 39;
            this.pictureBoxES.TabStop = false;
            this.pictureBoxES.Click += new System.EventHandler(this.pictureBoxES_Click);
            // 
            // pictureBoxOutput
            // 
            this.pictureBoxOutput.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxOutput.Image")));
            this.pictureBoxOutput.Location = new System.Drawing.Point(12, 148);
            this.pictureBoxOutput.Name = "pictureBoxOutput";
            this.pictureBoxOutput.Size = new System.Drawing.Size(50, 50);
            this.pictureBoxOutput.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxOutput.TabIndex = 40;
            this.pictureBoxOutput.TabStop = false;
            // 
            // pictureBoxFile
            // 
            this.pictureBoxFile.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFile.Image")));
            this.pictureBoxFile.Location = new System.Drawing.Point(68, 76);
            this.pictureBoxFile.Name = "pictureBoxFile";
            this.pictureBoxFile.Size = new System.Drawing.Size(40, 40);
            this.pictureBoxFile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFile.TabIndex = 41;
            this.pictureBoxFile.TabStop = false;
            // 
            // pictureBoxGpsSetting
            // 
            this.pictureBoxGpsSetting.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxGpsSetting.Image")));
            this.pictureBoxGpsSetting.Location = new System.Drawing.Point(12, 224);
            this.pictureBoxGpsSetting.Name = "pictureBoxGpsSetting";
            this.pictureBoxGpsSetting.Size = new System.Drawing.Size(50, 50);
            this.pictureBoxGpsSetting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxGpsSetting.TabIndex = 42;
            this.pictureBoxGpsSetting.TabStop = false;
            // 
            // pictureBoxAbout
            // 
            this.pictureBoxAbout.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAbout.Image")));
            this.pictureBoxAbout.Location = new System.Drawing.Point(181, 148);
            this.pictureBoxAbout.Name = "pictureBoxAbout";
            this.pictureBoxAbout.Size = new System.Drawing.Size(50, 50);
            this.pictureBoxAbout.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAbout.TabIndex = 43;
            this.pictureBoxAbout.TabStop = false;
            // 
            // MenuForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(246, 305);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.pictureBoxHome);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pictureBoxUi);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBoxGeo);
            this.Controls.Add(this.pictureBoxHeaveTide);
            this.Controls.Add(this.pictureBoxRtcm);
            this.Controls.Add(this.pictureBoxTime);
            this.Controls.Add(this.pictureBoxES);
            this.Controls.Add(this.pictureBoxOutput);
            this.Controls.Add(this.pictureBoxFile);
            this.Controls.Add(this.pictureBoxGpsSetting);
            this.Controls.Add(this.pictureBoxAbout);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MenuForm";
            this.Text = "Menu";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGeo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeaveTide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRtcm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxES)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOutput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGpsSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAbout)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox pictureBoxHome;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBoxUi;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBoxGeo;
        private System.Windows.Forms.PictureBox pictureBoxHeaveTide;
        private System.Windows.Forms.PictureBox pictureBoxRtcm;
        private System.Windows.Forms.PictureBox pictureBoxTime;
        private System.Windows.Forms.PictureBox pictureBoxES;
        private System.Windows.Forms.PictureBox pictureBoxOutput;
        private System.Windows.Forms.PictureBox pictureBoxFile;
        private System.Windows.Forms.PictureBox pictureBoxGpsSetting;
        private System.Windows.Forms.PictureBox pictureBoxAbout;
    }
}
