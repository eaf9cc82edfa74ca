using System;
using System.Drawing;
using System.Windows.Forms;

namespace TSL.ConfigTool.Controls
{
    partial class AudioPane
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
            this.groupBox3 = new GroupBox();
            this.groupBox1 = new GroupBox();
            this.dialogueSubtitlesChk = new CheckBox();
            this.narratorVoiceChk = new CheckBox();
            this.groupBox2 = new GroupBox();
            this.panel1 = new Panel();
            this.masterPercentLbl = new Label();
            this.musicPercentLbl = new Label();
            this.sfxPercentLbl = new Label();
            this.voicePercentLbl = new Label();
            this.voiceTrackBar = new TrackBar();
            this.sfxTrackBar = new TrackBar();
            this.musicTrackBar = new TrackBar();
            this.label1 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.masterTrackBar = new TrackBar();
            this.shortNarrationsChk = new CheckBox();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.voiceTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sfxTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.musicTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterTrackBar)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox3.BackColor = Color.Black;
            this.groupBox3.Controls.Add(this.groupBox1);
            this.groupBox3.Controls.Add(this.groupBox2);
            this.groupBox3.FlatStyle = FlatStyle.Flat;
            this.groupBox3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.ForeColor = Color.White;
            this.groupBox3.Location = new Point(0, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(591, 229);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Audio";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = Color.Black;
            this.groupBox1.Controls.Add(this.shortNarrationsChk);
            this.groupBox1.Controls.Add(this.dialogueSubtitlesChk);
            this.groupBox1.Controls.Add(this.narratorVoiceChk);
            this.groupBox1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = Color.White;
            this.groupBox1.Location = new Point(12, 175);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(573, 48);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Options";
            // 
            // dialogueSubtitlesChk
            // 
            this.dialogueSubtitlesChk.AutoSize = true;
            this.dialogueSubtitlesChk.Location = new Point(346, 18);
            this.dialogueSubtitlesChk.Name = "dialogueSubtitlesChk";
            this.dialogueSubtitlesChk.Size = new Size(160, 19);
            this.dialogueSubtitlesChk.TabIndex = 1;
            this.dialogueSubtitlesChk.Text = "Show Dialogue Subtitles";
            this.dialogueSubtitlesChk.UseVisualStyleBackColor = true;
            this.dialogueSubtitlesChk.CheckedChanged += new EventHandler(this.dialogueSubtitlesChk_CheckedChanged);
            // 
            // narratorVoiceChk
            // 
            this.narratorVoiceChk.AutoSize = true;
            this.narratorVoiceChk.Location = new Point(67, 18);
            this.narratorVoiceChk.Name = "narratorVoiceChk";
            this.narratorVoiceChk.Size = new Size(130, 19);
            this.narratorVoiceChk.TabIndex = 0;
            this.narratorVoiceChk.Text = "Play Narrator Voice";
            this.narratorVoiceChk.UseVisualStyleBackColor = true;
            this.narratorVoiceChk.CheckedChanged += new EventHandler(this.narratorVoiceChk_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = Color.Black;
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = Color.White;
            this.groupBox2.Location = new Point(12, 19);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(573, 145);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Volume Levels";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.masterPercentLbl);
            this.panel1.Controls.Add(this.musicPercentLbl);
            this.panel1.Controls.Add(this.sfxPercentLbl);
            this.panel1.Controls.Add(this.voicePercentLbl);
            this.panel1.Controls.Add(this.voiceTrackBar);
            this.panel1.Controls.Add(this.sfxTrackBar);
            this.panel1.Controls.Add(this.musicTrackBar);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.masterTrackBar);
            this.panel1.Location = new Point(6, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(561, 119);
            this.panel1.TabIndex = 9;
            // 
            // masterPercentLbl
            // 
            this.masterPercentLbl.Location = new Point(498, 3);
            this.masterPercentLbl.Name = "masterPercentLbl";
            this.masterPercentLbl.Size = new Size(42, 15);
            this.masterPercentLbl.TabIndex = 12;
            this.masterPercentLbl.Text = "100%";
            this.masterPercentLbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // musicPercentLbl
            // 
            this.musicPercentLbl.Location = new Point(498, 31);
            this.musicPercentLbl.Name = "musicPercentLbl";
            this.musicPercentLbl.Size = new Size(42, 15);
            this.musicPercentLbl.TabIndex = 11;
            this.musicPercentLbl.Text = "100%";
            this.musicPercentLbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // sfxPercentLbl
            // 
            this.sfxPercentLbl.Location = new Point(498, 59);
            this.sfxPercentLbl.Name = "sfxPercentLbl";
            this.sfxPercentLbl.Size = new Size(42, 15);
            this.sfxPercentLbl.TabIndex = 10;
            this.sfxPercentLbl.Text = "100%";
            this.sfxPercentLbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // voicePercentLbl
            // 
            this.voicePercentLbl.Location = new Point(498, 87);
            this.voicePercentLbl.Name = "voicePercentLbl";
            this.voicePercentLbl.Size = new Size(42, 15);
            this.voicePercentLbl.TabIndex = 9;
            this.voicePercentLbl.Text = "100%";
            this.voicePercentLbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // voiceTrackBar
            // 
            this.voiceTrackBar.Location = new Point(73, 85);
            this.voiceTrackBar.Maximum = 100;
            this.voiceTrackBar.Name = "voiceTrackBar";
            this.voiceTrackBar.Size = new Size(428, 45);
            this.voiceTrackBar.TabIndex = 7;
            this.voiceTrackBar.TickFrequency = 5;
            this.voiceTrackBar.Scroll += new EventHandler(this.voiceTrackBar_Scroll);
            // 
            // sfxTrackBar
            // 
            this.sfxTrackBar.Location = new Point(73, 57);
            this.sfxTrackBar.Maximum = 100;
            this.sfxTrackBar.Name = "sfxTrackBar";
            this.sfxTrackBar.Size = new Size(428, 45);
            this.sfxTrackBar.TabIndex = 5;
            this.sfxTrackBar.TickFrequency = 5;
            this.sfxTrackBar.Scroll += new EventHandler(this.sfxTrackBar_Scroll);
            // 
            // musicTrackBar
            // 
            this.musicTrackBar.Location = new Point(73, 29);
            this.musicTrackBar.Maximum = 100;
            this.musicTrackBar.Name = "musicTrackBar";
            this.musicTrackBar.Size = new Size(428, 45);
            this.musicTrackBar.TabIndex = 3;
            this.musicTrackBar.TickFrequency = 5;
            this.musicTrackBar.Scroll += new EventHandler(this.musicTrackBar_Scroll);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(30, 3);
            this.label1.Name = "label1";
            this.label1.Size = new Size(45, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "Master";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(34, 87);
            this.label4.Name = "label4";
            this.label4.Size = new Size(37, 15);
            this.label4.TabIndex = 8;
            this.label4.Text = "Voice";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(37, 59);
            this.label3.Name = "label3";
            this.label3.Size = new Size(30, 15);
            this.label3.TabIndex = 6;
            this.label3.Text = "SFX";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(32, 31);
            this.label2.Name = "label2";
            this.label2.Size = new Size(40, 15);
            this.label2.TabIndex = 4;
            this.label2.Text = "Music";
            // 
            // masterTrackBar
            // 
            this.masterTrackBar.Location = new Point(73, 1);
            this.masterTrackBar.Maximum = 100;
            this.masterTrackBar.Name = "masterTrackBar";
            this.masterTrackBar.Size = new Size(428, 45);
            this.masterTrackBar.TabIndex = 0;
            this.masterTrackBar.TickFrequency = 5;
            this.masterTrackBar.Scroll += new EventHandler(this.masterTrackBar_Scroll);
            // 
            // shortNarrationsChk
            // 
            this.shortNarrationsChk.AutoSize = true;
            this.shortNarrationsChk.Location = new Point(212, 18);
            this.shortNarrationsChk.Name = "shortNarrationsChk";
            this.shortNarrationsChk.Size = new Size(115, 19);
            this.shortNarrationsChk.TabIndex = 2;
            this.shortNarrationsChk.Text = "Short Narrations";
            this.shortNarrationsChk.UseVisualStyleBackColor = true;
            this.shortNarrationsChk.CheckedChanged += new EventHandler(this.shortNarrationsChk_CheckedChanged);
            // 
            // AudioPane
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.Controls.Add(this.groupBox3);
            this.Name = "AudioPane";
            this.Size = new Size(596, 237);
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.voiceTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sfxTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.musicTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterTrackBar)).EndInit();
            this.ResumeLayout(false);
        }

        private GroupBox groupBox3;
        private GroupBox groupBox2;
        private GroupBox groupBox1;
        private CheckBox dialogueSubtitlesChk;
        private CheckBox narratorVoiceChk;
        private Label label4;
        private TrackBar voiceTrackBar;
        private Label label3;
        private TrackBar sfxTrackBar;
        private Label label2;
        private TrackBar musicTrackBar;
        private Label label1;
        private TrackBar masterTrackBar;
        private Panel panel1;
        private Label voicePercentLbl;
        private Label masterPercentLbl;
        private Label musicPercentLbl;
        private Label sfxPercentLbl;
        private CheckBox shortNarrationsChk;
    }
}
