namespace MboxDuplicateRemover
{
    partial class MergeForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MergeForm));
            this.btnStartMerging = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.txtOutput = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.btnBrowsePST = new System.Windows.Forms.Button();
            this.rdFile = new System.Windows.Forms.RadioButton();
            this.rdFolder = new System.Windows.Forms.RadioButton();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.pbBlock = new System.Windows.Forms.ProgressBar();
            this.pbMarquee = new System.Windows.Forms.ProgressBar();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblMess = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdThunderbird = new System.Windows.Forms.RadioButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buyNowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.supportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutUsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdDuplicateAll = new System.Windows.Forms.RadioButton();
            this.rdDuplicateFolder = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnStartMerging
            // 
            this.btnStartMerging.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnStartMerging.FlatAppearance.BorderSize = 0;
            this.btnStartMerging.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.btnStartMerging.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.btnStartMerging.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnStartMerging.ForeColor = System.Drawing.Color.Indigo;
            this.btnStartMerging.Image = ((System.Drawing.Image)(resources.GetObject("btnStartMerging.Image")));
            this.btnStartMerging.Location = new System.Drawing.Point(285, 9);
            this.btnStartMerging.Name = "btnStartMerging";
            this.btnStartMerging.Size = new System.Drawing.Size(248, 35);
            this.btnStartMerging.TabIndex = 83;
            this.btnStartMerging.Text = "Remove Duplicate Emails";
            this.btnStartMerging.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStartMerging.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnStartMerging.UseVisualStyleBackColor = true;
            this.btnStartMerging.Click += new System.EventHandler(this.btnStartMerging_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Multiselect = true;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.btnBrowse.ForeColor = System.Drawing.Color.Indigo;
            this.btnBrowse.Image = ((System.Drawing.Image)(resources.GetObject("btnBrowse.Image")));
            this.btnBrowse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrowse.Location = new System.Drawing.Point(604, 473);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(131, 31);
            this.btnBrowse.TabIndex = 94;
            this.btnBrowse.Text = "    Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtOutput
            // 
            this.txtOutput.BackColor = System.Drawing.Color.Ivory;
            this.txtOutput.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
            this.txtOutput.Location = new System.Drawing.Point(25, 476);
            this.txtOutput.Multiline = true;
            this.txtOutput.Name = "txtOutput";
            this.txtOutput.ReadOnly = true;
            this.txtOutput.Size = new System.Drawing.Size(571, 27);
            this.txtOutput.TabIndex = 93;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.label13.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label13.Location = new System.Drawing.Point(19, 457);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(157, 13);
            this.label13.TabIndex = 102;
            this.label13.Text = "Select  Output Location";
            // 
            // btnBrowsePST
            // 
            this.btnBrowsePST.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnBrowsePST.ForeColor = System.Drawing.Color.Indigo;
            this.btnBrowsePST.Image = ((System.Drawing.Image)(resources.GetObject("btnBrowsePST.Image")));
            this.btnBrowsePST.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrowsePST.Location = new System.Drawing.Point(542, 80);
            this.btnBrowsePST.Name = "btnBrowsePST";
            this.btnBrowsePST.Size = new System.Drawing.Size(135, 31);
            this.btnBrowsePST.TabIndex = 113;
            this.btnBrowsePST.Text = "    Browse";
            this.btnBrowsePST.UseVisualStyleBackColor = true;
            this.btnBrowsePST.Click += new System.EventHandler(this.btnBrowsePST_Click);
            // 
            // rdFile
            // 
            this.rdFile.AutoSize = true;
            this.rdFile.BackColor = System.Drawing.Color.Transparent;
            this.rdFile.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdFile.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.rdFile.Location = new System.Drawing.Point(170, 78);
            this.rdFile.Name = "rdFile";
            this.rdFile.Size = new System.Drawing.Size(285, 20);
            this.rdFile.TabIndex = 117;
            this.rdFile.Text = "Select Single/Multiple MBox/Mbx File(s)";
            this.rdFile.UseVisualStyleBackColor = false;

            // 
            // rdFolder
            // 
            this.rdFolder.AutoSize = true;
            this.rdFolder.BackColor = System.Drawing.Color.Transparent;
            this.rdFolder.Checked = true;
            this.rdFolder.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdFolder.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.rdFolder.Location = new System.Drawing.Point(170, 42);
            this.rdFolder.Name = "rdFolder";
            this.rdFolder.Size = new System.Drawing.Size(343, 20);
            this.rdFolder.TabIndex = 118;
            this.rdFolder.TabStop = true;
            this.rdFolder.Text = "Select Folder having MBox/Mbx Files (recursive)";
            this.rdFolder.UseVisualStyleBackColor = false;
            // 
            // pbBlock
            // 
            this.pbBlock.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pbBlock.Location = new System.Drawing.Point(25, 544);
            this.pbBlock.MarqueeAnimationSpeed = 1;
            this.pbBlock.Maximum = 1;
            this.pbBlock.Name = "pbBlock";
            this.pbBlock.Size = new System.Drawing.Size(736, 10);
            this.pbBlock.Step = 1;
            this.pbBlock.TabIndex = 125;
            // 
            // pbMarquee
            // 
            this.pbMarquee.Location = new System.Drawing.Point(193, 544);
            this.pbMarquee.Maximum = 10;
            this.pbMarquee.Name = "pbMarquee";
            this.pbMarquee.Size = new System.Drawing.Size(411, 10);
            this.pbMarquee.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pbMarquee.TabIndex = 139;
            this.pbMarquee.Visible = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(-2, 24);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(789, 91);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 89;
            this.pictureBox2.TabStop = false;
            // 
            // lblMess
            // 
            this.lblMess.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lblMess.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblMess.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMess.ForeColor = System.Drawing.Color.SlateGray;
            this.lblMess.Location = new System.Drawing.Point(25, 517);
            this.lblMess.Multiline = true;
            this.lblMess.Name = "lblMess";
            this.lblMess.Size = new System.Drawing.Size(736, 20);
            this.lblMess.TabIndex = 140;
            this.lblMess.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTotal
            // 
            this.lblTotal.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lblTotal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblTotal.Font = new System.Drawing.Font("Arial Rounded MT Bold", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.Teal;
            this.lblTotal.Location = new System.Drawing.Point(10, 154);
            this.lblTotal.Multiline = true;
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(667, 32);
            this.lblTotal.TabIndex = 143;
            this.lblTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.rdThunderbird);
            this.groupBox1.Controls.Add(this.btnBrowsePST);
            this.groupBox1.Controls.Add(this.lblTotal);
            this.groupBox1.Controls.Add(this.rdFile);
            this.groupBox1.Controls.Add(this.rdFolder);
            this.groupBox1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(26, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(687, 196);
            this.groupBox1.TabIndex = 144;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Select MBOX Files";
            // 
            // rdThunderbird
            // 
            this.rdThunderbird.AutoSize = true;
            this.rdThunderbird.BackColor = System.Drawing.Color.Transparent;
            this.rdThunderbird.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdThunderbird.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.rdThunderbird.Location = new System.Drawing.Point(170, 114);
            this.rdThunderbird.Name = "rdThunderbird";
            this.rdThunderbird.Size = new System.Drawing.Size(257, 20);
            this.rdThunderbird.TabIndex = 144;
            this.rdThunderbird.Text = "Load Default Thunderbird Directory";
            this.rdThunderbird.UseVisualStyleBackColor = false;
            this.rdThunderbird.Click += new System.EventHandler(this.rdThunderbird_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(787, 24);
            this.menuStrip1.TabIndex = 145;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buyNowToolStripMenuItem,
            this.supportToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // buyNowToolStripMenuItem
            // 
            this.buyNowToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("buyNowToolStripMenuItem.Image")));
            this.buyNowToolStripMenuItem.Name = "buyNowToolStripMenuItem";
            this.buyNowToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.buyNowToolStripMenuItem.Text = "Buy Now";
            this.buyNowToolStripMenuItem.Click += new System.EventHandler(this.buyNowToolStripMenuItem_Click);
            // 
            // supportToolStripMenuItem
            // 
            this.supportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("supportToolStripMenuItem.Image")));
            this.supportToolStripMenuItem.Name = "supportToolStripMenuItem";
            this.supportToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.supportToolStripMenuItem.Text = "Support";
            this.supportToolStripMenuItem.Click += new System.EventHandler(this.supportToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem.Image")));
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutUsToolStripMenuItem});
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.aboutToolStripMenuItem.Text = "About";
            // 
            // aboutUsToolStripMenuItem
            // 
            this.aboutUsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aboutUsToolStripMenuItem.Image")));
            this.aboutUsToolStripMenuItem.Name = "aboutUsToolStripMenuItem";
            this.aboutUsToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.aboutUsToolStripMenuItem.Text = "About us";
            this.aboutUsToolStripMenuItem.Click += new System.EventHandler(this.aboutUsToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panel1.Controls.Add(this.btnStartMerging);
            this.panel1.Location = new System.Drawing.Point(0, 578);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(798, 50);
            this.panel1.TabIndex = 146;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Location = new System.Drawing.Point(22, 120);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(736, 209);
            this.panel2.TabIndex = 147;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.Controls.Add(this.groupBox2);
            this.panel3.Location = new System.Drawing.Point(22, 335);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(736, 119);
            this.panel3.TabIndex = 148;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox2.Controls.Add(this.rdDuplicateAll);
            this.groupBox2.Controls.Add(this.rdDuplicateFolder);
            this.groupBox2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(26, 17);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(687, 89);
            this.groupBox2.TabIndex = 144;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Remove Duplicate Type";
            // 
            // rdDuplicateAll
            // 
            this.rdDuplicateAll.AutoSize = true;
            this.rdDuplicateAll.BackColor = System.Drawing.Color.Transparent;
            this.rdDuplicateAll.Checked = true;
            this.rdDuplicateAll.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdDuplicateAll.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.rdDuplicateAll.Location = new System.Drawing.Point(165, 26);
            this.rdDuplicateAll.Name = "rdDuplicateAll";
            this.rdDuplicateAll.Size = new System.Drawing.Size(333, 20);
            this.rdDuplicateAll.TabIndex = 117;
            this.rdDuplicateAll.TabStop = true;
            this.rdDuplicateAll.Text = "Remove duplicates across all MBox/Mbx File(s)";
            this.rdDuplicateAll.UseVisualStyleBackColor = false;
            // 
            // rdDuplicateFolder
            // 
            this.rdDuplicateFolder.AutoSize = true;
            this.rdDuplicateFolder.BackColor = System.Drawing.Color.Transparent;
            this.rdDuplicateFolder.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdDuplicateFolder.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.rdDuplicateFolder.Location = new System.Drawing.Point(165, 56);
            this.rdDuplicateFolder.Name = "rdDuplicateFolder";
            this.rdDuplicateFolder.Size = new System.Drawing.Size(385, 20);
            this.rdDuplicateFolder.TabIndex = 118;
            this.rdDuplicateFolder.Text = "Remove duplicates within each mbox/mbx file or folder";
            this.rdDuplicateFolder.UseVisualStyleBackColor = false;
            // 
            // MergeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(787, 625);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.lblMess);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.txtOutput);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pbBlock);
            this.Controls.Add(this.pbMarquee);
            this.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MergeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bellano MBOX Duplicate Remover – Trial Version 1.0";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MergeForm_FormClosing);
            this.Load += new System.EventHandler(this.MergeForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnStartMerging;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.TextBox txtOutput;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button btnBrowsePST;
        private System.Windows.Forms.RadioButton rdFile;
        private System.Windows.Forms.RadioButton rdFolder;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.ProgressBar pbBlock;
        private System.Windows.Forms.ProgressBar pbMarquee;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.TextBox lblMess;
        private System.Windows.Forms.TextBox lblTotal;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem buyNowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem supportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutUsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rdDuplicateAll;
        private System.Windows.Forms.RadioButton rdDuplicateFolder;
        private System.Windows.Forms.RadioButton rdThunderbird;
    }
}
