namespace TSL.ConfigTool.Forms
{
    partial class ConfigForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigForm));
            this.acceptBtn = new TSL.ConfigTool.Controls.GraphicalButton();
            this.cancelBtn = new TSL.ConfigTool.Controls.GraphicalButton();
            this.audioBtn = new TSL.ConfigTool.Controls.GraphicalButton();
            this.graphicsBtn = new TSL.ConfigTool.Controls.GraphicalButton();
            ((System.ComponentModel.ISupportInitialize)(this.acceptBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.audioBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.graphicsBtn)).BeginInit();
            this.SuspendLayout();
            // 
            // acceptBtn
            // 
            this.acceptBtn.BackColor = System.Drawing.Color.Transparent;
            this.acceptBtn.Image = global::TSL.ConfigTool.Graphics.accept_n;
            this.acceptBtn.Location = new System.Drawing.Point(364, 433);
            this.acceptBtn.Name = "acceptBtn";
            this.acceptBtn.RolloverImage = global::TSL.ConfigTool.Graphics.accept_i;
            this.acceptBtn.Selected = false;
            this.acceptBtn.SelectedImage = global::TSL.ConfigTool.Graphics.accept_n;
            this.acceptBtn.Size = new System.Drawing.Size(125, 48);
            this.acceptBtn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.acceptBtn.TabIndex = 17;
            this.acceptBtn.TabStop = false;
            this.acceptBtn.UnselectedImage = global::TSL.ConfigTool.Graphics.accept_n;
            this.acceptBtn.Click += new System.EventHandler(this.acceptBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.BackColor = System.Drawing.Color.Transparent;
            this.cancelBtn.Image = global::TSL.ConfigTool.Graphics.cancel_n;
            this.cancelBtn.Location = new System.Drawing.Point(204, 433);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.RolloverImage = global::TSL.ConfigTool.Graphics.cancel_i;
            this.cancelBtn.Selected = false;
            this.cancelBtn.SelectedImage = global::TSL.ConfigTool.Graphics.cancel_n;
            this.cancelBtn.Size = new System.Drawing.Size(125, 48);
            this.cancelBtn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.cancelBtn.TabIndex = 16;
            this.cancelBtn.TabStop = false;
            this.cancelBtn.UnselectedImage = global::TSL.ConfigTool.Graphics.cancel_n;
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            // 
            // audioBtn
            // 
            this.audioBtn.BackColor = System.Drawing.Color.Transparent;
            this.audioBtn.Image = global::TSL.ConfigTool.Graphics.menuBttnOptAudio_n;
            this.audioBtn.Location = new System.Drawing.Point(441, 88);
            this.audioBtn.Name = "audioBtn";
            this.audioBtn.RolloverImage = global::TSL.ConfigTool.Graphics.menuBttnOptAudio_i;
            this.audioBtn.Selected = false;
            this.audioBtn.SelectedImage = global::TSL.ConfigTool.Graphics.menuBttnOptAudio_h;
            this.audioBtn.Size = new System.Drawing.Size(160, 60);
            this.audioBtn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.audioBtn.TabIndex = 14;
            this.audioBtn.TabStop = false;
            this.audioBtn.UnselectedImage = global::TSL.ConfigTool.Graphics.menuBttnOptAudio_n;
            this.audioBtn.SelectedChanged += new System.EventHandler(this.audioBtn_SelectedChanged);
            // 
            // graphicsBtn
            // 
            this.graphicsBtn.BackColor = System.Drawing.Color.Transparent;
            this.graphicsBtn.Image = global::TSL.ConfigTool.Graphics.menuBttnOptGraphics_n;
            this.graphicsBtn.Location = new System.Drawing.Point(204, 88);
            this.graphicsBtn.Name = "graphicsBtn";
            this.graphicsBtn.RolloverImage = global::TSL.ConfigTool.Graphics.menuBttnOptGraphics_i;
            this.graphicsBtn.Selected = false;
            this.graphicsBtn.SelectedImage = global::TSL.ConfigTool.Graphics.menuBttnOptGraphics_h;
            this.graphicsBtn.Size = new System.Drawing.Size(160, 60);
            this.graphicsBtn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.graphicsBtn.TabIndex = 13;
            this.graphicsBtn.TabStop = false;
            this.graphicsBtn.UnselectedImage = global::TSL.ConfigTool.Graphics.menuBttnOptGraphics_n;
            this.graphicsBtn.SelectedChanged += new System.EventHandler(this.graphicsBtn_SelectedChanged);
            // 
            // ConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = global::TSL.ConfigTool.Graphics.bkgrnd_options;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(804, 517);
            this.Controls.Add(this.acceptBtn);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.audioBtn);
            this.Controls.Add(this.graphicsBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ConfigForm";
            this.Text = "The Silver Lining Configuration";
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfigForm_FormClosing);
            this.Shown += new System.EventHandler(this.ConfigForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.acceptBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.audioBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.graphicsBtn)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TSL.ConfigTool.Controls.GraphicalButton graphicsBtn;
        private TSL.ConfigTool.Controls.GraphicalButton audioBtn;
        private TSL.ConfigTool.Controls.GraphicalButton cancelBtn;
        private TSL.ConfigTool.Controls.GraphicalButton acceptBtn;
    }
}
