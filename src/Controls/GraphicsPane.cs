/*
 * A graphics settings pane that mirrors a configuration object into checkboxes and drop-down lists
 * and writes the user's changes back to it. The constructor loads the stored detail and fullscreen
 * flags, then populateGraphicsOptions fills the resolution and bit-depth lists from the screen
 * info object and selects the stored values. Each detail checkbox handler writes its flag and
 * calls UpdateDetailLevel, which selects the matching preset, while choosing a preset sets the
 * checkboxes, whose handlers run in turn. Bit-depth controls are visible only while fullscreen is
 * checked.
 */
using System;
using System.ComponentModel;
using System.Drawing;

namespace TSL.ConfigTool.Controls
{
	public class GraphicsPane : System.Windows.Forms.UserControl
	{
		private TSLConfiguration configMan;
		/// <summary>
		/// Source of the resolution and bit-depth choices, read by index from 0 up to
		/// ResolutionCount and BitDepthCount.
		/// </summary>
		private TSL.ConfigTool.ScreenInfo si;

		#region "Designer Members"
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.ComboBox bitDepthBox;
		private System.Windows.Forms.Label bitDepthLbl;
		private System.Windows.Forms.ComboBox resolutionBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox fullscreenToggleChk;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox windEffectChk;
		private System.Windows.Forms.CheckBox secondaryShadowsChk;
		private System.Windows.Forms.CheckBox primaryShadowsChk;
		private System.Windows.Forms.CheckBox grahamsShadowChk;
		private System.Windows.Forms.CheckBox raindropSplashesChk;
		private System.Windows.Forms.CheckBox secondaryReflectionsChk;
		private System.Windows.Forms.CheckBox primaryReflectionsChk;
		private System.Windows.Forms.ComboBox detailLevelBox;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox fontSizeBox;
		private System.Windows.Forms.Label fontSizeLbl;
		private System.ComponentModel.IContainer components;
		#endregion

		#region "Designer Code"
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.fontSizeBox = new System.Windows.Forms.ComboBox();
            this.fontSizeLbl = new System.Windows.Forms.Label();
            this.bitDepthBox = new System.Windows.Forms.ComboBox();
            this.bitDepthLbl = new System.Windows.Forms.Label();
            this.resolutionBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.fullscreenToggleChk = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.windEffectChk = new System.Windows.Forms.CheckBox();
            this.secondaryShadowsChk = new System.Windows.Forms.CheckBox();
            this.primaryShadowsChk = new System.Windows.Forms.CheckBox();
            this.grahamsShadowChk = new System.Windows.Forms.CheckBox();
            this.raindropSplashesChk = new System.Windows.Forms.CheckBox();
            this.secondaryReflectionsChk = new System.Windows.Forms.CheckBox();
            this.primaryReflectionsChk = new System.Windows.Forms.CheckBox();
            this.detailLevelBox = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.BackColor = System.Drawing.Color.Black;
            this.groupBox3.Controls.Add(this.groupBox2);
            this.groupBox3.Controls.Add(this.groupBox1);
            this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox3.ForeColor = System.Drawing.Color.White;
            this.groupBox3.Location = new System.Drawing.Point(0, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(591, 229);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Graphics";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Black;
            this.groupBox2.Controls.Add(this.fontSizeBox);
            this.groupBox2.Controls.Add(this.fontSizeLbl);
            this.groupBox2.Controls.Add(this.bitDepthBox);
            this.groupBox2.Controls.Add(this.bitDepthLbl);
            this.groupBox2.Controls.Add(this.resolutionBox);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.fullscreenToggleChk);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Location = new System.Drawing.Point(12, 19);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(219, 199);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Window Settings";
            // 
            // fontSizeBox
            // 
            this.fontSizeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fontSizeBox.FormattingEnabled = true;
            this.fontSizeBox.Items.AddRange(new object[] {
            "Small",
            "Medium",
            "Large"});
            this.fontSizeBox.Location = new System.Drawing.Point(92, 134);
            this.fontSizeBox.Name = "fontSizeBox";
            this.fontSizeBox.Size = new System.Drawing.Size(121, 23);
            this.fontSizeBox.TabIndex = 7;
            this.fontSizeBox.SelectedIndexChanged += new System.EventHandler(this.fontSizeBox_SelectedIndexChanged);
            // 
            // fontSizeLbl
            // 
            this.fontSizeLbl.AutoSize = true;
            this.fontSizeLbl.Location = new System.Drawing.Point(25, 137);
            this.fontSizeLbl.Name = "fontSizeLbl";
            this.fontSizeLbl.Size = new System.Drawing.Size(61, 15);
            this.fontSizeLbl.TabIndex = 6;
            this.fontSizeLbl.Text = "Font Size:";
            // 
            // bitDepthBox
            // 
            this.bitDepthBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bitDepthBox.FormattingEnabled = true;
            this.bitDepthBox.Location = new System.Drawing.Point(92, 98);
            this.bitDepthBox.Name = "bitDepthBox";
            this.bitDepthBox.Size = new System.Drawing.Size(121, 23);
            this.bitDepthBox.TabIndex = 5;
            this.bitDepthBox.SelectedIndexChanged += new System.EventHandler(this.bitDepthBox_SelectedIndexChanged);
            // 
            // bitDepthLbl
            // 
            this.bitDepthLbl.AutoSize = true;
            this.bitDepthLbl.Location = new System.Drawing.Point(26, 101);
            this.bitDepthLbl.Name = "bitDepthLbl";
            this.bitDepthLbl.Size = new System.Drawing.Size(60, 15);
            this.bitDepthLbl.TabIndex = 4;
            this.bitDepthLbl.Text = "Bit Depth:";
            // 
            // resolutionBox
            // 
            this.resolutionBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.resolutionBox.FormattingEnabled = true;
            this.resolutionBox.Location = new System.Drawing.Point(92, 62);
            this.resolutionBox.Name = "resolutionBox";
            this.resolutionBox.Size = new System.Drawing.Size(121, 23);
            this.resolutionBox.TabIndex = 3;
            this.resolutionBox.SelectedIndexChanged += new System.EventHandler(this.resolutionBox_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "Resolution:";
            // 
            // fullscreenToggleChk
            // 
            this.fullscreenToggleChk.AutoSize = true;
            this.fullscreenToggleChk.BackColor = System.Drawing.Color.Black;
            this.fullscreenToggleChk.ForeColor = System.Drawing.Color.White;
            this.fullscreenToggleChk.Location = new System.Drawing.Point(19, 32);
            this.fullscreenToggleChk.Name = "fullscreenToggleChk";
            this.fullscreenToggleChk.Size = new System.Drawing.Size(118, 19);
            this.fullscreenToggleChk.TabIndex = 0;
            this.fullscreenToggleChk.Text = "Fullscreen Mode";
            this.fullscreenToggleChk.UseVisualStyleBackColor = false;
            this.fullscreenToggleChk.CheckedChanged += new System.EventHandler(this.fullscreenToggleChk_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Black;
            this.groupBox1.Controls.Add(this.windEffectChk);
            this.groupBox1.Controls.Add(this.secondaryShadowsChk);
            this.groupBox1.Controls.Add(this.primaryShadowsChk);
            this.groupBox1.Controls.Add(this.grahamsShadowChk);
            this.groupBox1.Controls.Add(this.raindropSplashesChk);
            this.groupBox1.Controls.Add(this.secondaryReflectionsChk);
            this.groupBox1.Controls.Add(this.primaryReflectionsChk);
            this.groupBox1.Controls.Add(this.detailLevelBox);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(241, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(344, 199);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Details";
            // 
            // windEffectChk
            // 
            this.windEffectChk.AutoSize = true;
            this.windEffectChk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.windEffectChk.Location = new System.Drawing.Point(11, 150);
            this.windEffectChk.Name = "windEffectChk";
            this.windEffectChk.Size = new System.Drawing.Size(122, 17);
            this.windEffectChk.TabIndex = 8;
            this.windEffectChk.Text = "Wind Effect on Rain";
            this.windEffectChk.UseVisualStyleBackColor = true;
            this.windEffectChk.CheckedChanged += new System.EventHandler(this.windEffectChk_CheckedChanged);
            // 
            // secondaryShadowsChk
            // 
            this.secondaryShadowsChk.AutoSize = true;
            this.secondaryShadowsChk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.secondaryShadowsChk.Location = new System.Drawing.Point(156, 125);
            this.secondaryShadowsChk.Name = "secondaryShadowsChk";
            this.secondaryShadowsChk.Size = new System.Drawing.Size(173, 17);
            this.secondaryShadowsChk.TabIndex = 7;
            this.secondaryShadowsChk.Text = "Secondary Character Shadows";
            this.secondaryShadowsChk.UseVisualStyleBackColor = true;
            this.secondaryShadowsChk.CheckedChanged += new System.EventHandler(this.secondaryShadowsChk_CheckedChanged);
            // 
            // primaryShadowsChk
            // 
            this.primaryShadowsChk.AutoSize = true;
            this.primaryShadowsChk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.primaryShadowsChk.Location = new System.Drawing.Point(156, 102);
            this.primaryShadowsChk.Name = "primaryShadowsChk";
            this.primaryShadowsChk.Size = new System.Drawing.Size(156, 17);
            this.primaryShadowsChk.TabIndex = 6;
            this.primaryShadowsChk.Text = "Primary Character Shadows";
            this.primaryShadowsChk.UseVisualStyleBackColor = true;
            this.primaryShadowsChk.CheckedChanged += new System.EventHandler(this.primaryShadowsChk_CheckedChanged);
            // 
            // grahamsShadowChk
            // 
            this.grahamsShadowChk.AutoSize = true;
            this.grahamsShadowChk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.grahamsShadowChk.Location = new System.Drawing.Point(156, 79);
            this.grahamsShadowChk.Name = "grahamsShadowChk";
            this.grahamsShadowChk.Size = new System.Drawing.Size(112, 17);
            this.grahamsShadowChk.TabIndex = 5;
            this.grahamsShadowChk.Text = "Graham\'s Shadow";
            this.grahamsShadowChk.UseVisualStyleBackColor = true;
            this.grahamsShadowChk.CheckedChanged += new System.EventHandler(this.grahamsShadowChk_CheckedChanged);
            // 
            // raindropSplashesChk
            // 
            this.raindropSplashesChk.AutoSize = true;
            this.raindropSplashesChk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.raindropSplashesChk.Location = new System.Drawing.Point(11, 125);
            this.raindropSplashesChk.Name = "raindropSplashesChk";
            this.raindropSplashesChk.Size = new System.Drawing.Size(115, 17);
            this.raindropSplashesChk.TabIndex = 4;
            this.raindropSplashesChk.Text = "Raindrop Splashes";
            this.raindropSplashesChk.UseVisualStyleBackColor = true;
            this.raindropSplashesChk.CheckedChanged += new System.EventHandler(this.raindropSplashesChk_CheckedChanged);
            // 
            // secondaryReflectionsChk
            // 
            this.secondaryReflectionsChk.AutoSize = true;
            this.secondaryReflectionsChk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.secondaryReflectionsChk.Location = new System.Drawing.Point(11, 102);
            this.secondaryReflectionsChk.Name = "secondaryReflectionsChk";
            this.secondaryReflectionsChk.Size = new System.Drawing.Size(133, 17);
            this.secondaryReflectionsChk.TabIndex = 3;
            this.secondaryReflectionsChk.Text = "Secondary Reflections";
            this.secondaryReflectionsChk.UseVisualStyleBackColor = true;
            this.secondaryReflectionsChk.CheckedChanged += new System.EventHandler(this.secondaryReflectionsChk_CheckedChanged);
            // 
            // primaryReflectionsChk
            // 
            this.primaryReflectionsChk.AutoSize = true;
            this.primaryReflectionsChk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.primaryReflectionsChk.Location = new System.Drawing.Point(11, 79);
            this.primaryReflectionsChk.Name = "primaryReflectionsChk";
            this.primaryReflectionsChk.Size = new System.Drawing.Size(116, 17);
            this.primaryReflectionsChk.TabIndex = 2;
            this.primaryReflectionsChk.Text = "Primary Reflections";
            this.primaryReflectionsChk.UseVisualStyleBackColor = true;
            this.primaryReflectionsChk.CheckedChanged += new System.EventHandler(this.primaryReflectionsChk_CheckedChanged);
            // 
            // detailLevelBox
            // 
            this.detailLevelBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.detailLevelBox.FormattingEnabled = true;
            this.detailLevelBox.Items.AddRange(new object[] {
            "High",
            "Medium",
            "Low",
            "Custom"});
            this.detailLevelBox.Location = new System.Drawing.Point(168, 28);
            this.detailLevelBox.Name = "detailLevelBox";
            this.detailLevelBox.Size = new System.Drawing.Size(80, 23);
            this.detailLevelBox.TabIndex = 1;
            this.detailLevelBox.SelectedIndexChanged += new System.EventHandler(this.detailLevelBox_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(96, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 15);
            this.label3.TabIndex = 0;
            this.label3.Text = "Detail Level:";
            // 
            // GraphicsPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.groupBox3);
            this.Name = "GraphicsPane";
            this.Size = new System.Drawing.Size(596, 237);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
		#endregion

		public GraphicsPane(TSLConfiguration configMan, TSL.ConfigTool.ScreenInfo si)
		{
			// InitializeComponent wires every change handler, so each Checked assignment below
			// that alters a box also runs its handler, writing the flag back to configMan and
			// calling UpdateDetailLevel. If all seven detail flags are stored false, none of those
			// handlers fire and the detail list keeps no selection.
			InitializeComponent();

			this.configMan = configMan;
			this.si = si;
			fullscreenToggleChk.Checked = false;
			// Bit-depth controls start hidden; the fullscreen assignment below fires the toggle
			// handler only when the stored value is true, which shows them again.
			bitDepthBox.Visible = false;
			bitDepthLbl.Visible = false;
			primaryReflectionsChk.Checked = configMan.PrimaryReflections;
			secondaryReflectionsChk.Checked = configMan.SecondaryReflections;
			raindropSplashesChk.Checked = configMan.RaindropSplashes;
			windEffectChk.Checked = configMan.WindEffectOnRain;
			grahamsShadowChk.Checked = configMan.GrahamsShadow;
			primaryShadowsChk.Checked = configMan.PrimaryShadows;
			secondaryShadowsChk.Checked = configMan.SecondaryShadows;
			fullscreenToggleChk.Checked = configMan.FullscreenMode;
			populateGraphicsOptions();
		}

		/// <summary>
		/// Fills both lists from si and selects the stored resolution, bit depth and font size;
		/// each selection fires the matching change handler, which writes the value back to
		/// configMan. The stored bit depth is selected only if an equal item was added.
		/// </summary>
		private void populateGraphicsOptions()
		{
			int i;

			// Fill in the Resolutions for the user
			for (i=0; i < si.ResolutionCount; i++)
				resolutionBox.Items.Add(si.GetResolution(i));

			// Choose our current resolution
			Resolution selectedRes = configMan.Resolution;
			// Matches on Width and Height, so the first entry with the stored size is chosen, and
			// its handler writes that list entry back to configMan. With no match nothing is
			// selected.
			for (i = 0; i < si.ResolutionCount; i++) 
			{
				if (si.GetResolution(i).Width == selectedRes.Width &&
					si.GetResolution(i).Height == selectedRes.Height) 
				{
					resolutionBox.SelectedIndex = i;
					break;
				}
			}

			// Fill in the Bit Depth for the user
			for (i=0; i < si.BitDepthCount; i++)
				bitDepthBox.Items.Add(si.GetBitDepth(i));

			// Choose our current bit depth
			bitDepthBox.SelectedItem = configMan.BitsPerPixel;

			// Maps Small, Medium and Large to list positions 0, 1 and 2, the reverse of
			// fontSizeBox_SelectedIndexChanged; any other stored value leaves the list unselected.
			if(configMan.FontSize == TSLConfiguration.FontSizeValues.Small)
				fontSizeBox.SelectedIndex = 0;
			else if(configMan.FontSize == TSLConfiguration.FontSizeValues.Medium)
				fontSizeBox.SelectedIndex = 1;
			else if(configMan.FontSize == TSLConfiguration.FontSizeValues.Large)
				fontSizeBox.SelectedIndex = 2;

		}

		/// <summary>
		/// Update the "Detail Level" box selected item
		/// </summary>
		private void UpdateDetailLevel()
		{

			// Indexes follow the detailLevelBox items: High needs all seven boxes, Medium clears
			// both secondary boxes, Low also clears primary shadows, and any other mix is Custom.
			// A preset is chosen only when the boxes already match it, so the preset handler's
			// assignments change no box and start no further events.
			if  (primaryReflectionsChk.Checked && secondaryReflectionsChk.Checked &&
				raindropSplashesChk.Checked && windEffectChk.Checked &&
				grahamsShadowChk.Checked && 
				primaryShadowsChk.Checked && secondaryShadowsChk.Checked) 
			{
				detailLevelBox.SelectedIndex = 0;
			} 
			else if (primaryReflectionsChk.Checked && !secondaryReflectionsChk.Checked &&
				raindropSplashesChk.Checked && windEffectChk.Checked &&
				grahamsShadowChk.Checked && 
				primaryShadowsChk.Checked && !secondaryShadowsChk.Checked) 
			{
				detailLevelBox.SelectedIndex = 1;
			} 
			else if (primaryReflectionsChk.Checked && !secondaryReflectionsChk.Checked &&
				raindropSplashesChk.Checked && windEffectChk.Checked &&
				grahamsShadowChk.Checked && 
				!primaryShadowsChk.Checked && !secondaryShadowsChk.Checked) 
			{
				detailLevelBox.SelectedIndex = 2;
			} 
			else 
			{
				detailLevelBox.SelectedIndex = 3;
			}
		}

		private void fullscreenToggleChk_CheckedChanged(object sender, System.EventArgs e)
		{
			if (fullscreenToggleChk.Checked == true) 
			{
				bitDepthBox.Visible = true;
				bitDepthLbl.Visible = true;
			} 
			else 
			{
				bitDepthBox.Visible = false;
				bitDepthLbl.Visible = false;
			}
			configMan.FullscreenMode = fullscreenToggleChk.Checked;
		}

		private void primaryReflectionsChk_CheckedChanged(object sender, System.EventArgs e)
		{
			configMan.PrimaryReflections = primaryReflectionsChk.Checked;
			UpdateDetailLevel();
		}

		private void secondaryReflectionsChk_CheckedChanged(object sender, System.EventArgs e)
		{
			configMan.SecondaryReflections = secondaryReflectionsChk.Checked;
			UpdateDetailLevel();
		}

		private void raindropSplashesChk_CheckedChanged(object sender, System.EventArgs e)
		{
			configMan.RaindropSplashes = raindropSplashesChk.Checked;
			UpdateDetailLevel();
		}

		private void windEffectChk_CheckedChanged(object sender, System.EventArgs e)
		{
			configMan.WindEffectOnRain = windEffectChk.Checked;
			UpdateDetailLevel();
		}

		private void grahamsShadowChk_CheckedChanged(object sender, System.EventArgs e)
		{
			configMan.GrahamsShadow = grahamsShadowChk.Checked;
			UpdateDetailLevel();
		}

		private void primaryShadowsChk_CheckedChanged(object sender, System.EventArgs e)
		{
			configMan.PrimaryShadows = primaryShadowsChk.Checked;
			UpdateDetailLevel();
		}

		private void secondaryShadowsChk_CheckedChanged(object sender, System.EventArgs e)
		{
			configMan.SecondaryShadows = secondaryShadowsChk.Checked;
			UpdateDetailLevel();
		}

		private void detailLevelBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Each assignment that changes a box runs that box's handler midway. Example, High to
			// Medium: clearing secondary reflections leaves a mix UpdateDetailLevel calls Custom,
			// setting index 3 and DetailLevel "Custom"; clearing secondary shadows then matches
			// Medium, restoring index 1 before this branch writes "Medium".
			if (detailLevelBox.SelectedIndex == 0) 
			{
				primaryReflectionsChk.Checked = true;
				secondaryReflectionsChk.Checked = true;
				raindropSplashesChk.Checked = true;
				windEffectChk.Checked = true;
				grahamsShadowChk.Checked = true;
				primaryShadowsChk.Checked = true;
				secondaryShadowsChk.Checked = true;
				configMan.DetailLevel = "High";
			} 
			else if (detailLevelBox.SelectedIndex == 1)
			{
				primaryReflectionsChk.Checked = true;
				secondaryReflectionsChk.Checked = false;
				raindropSplashesChk.Checked = true;
				windEffectChk.Checked = true;
				grahamsShadowChk.Checked = true;
				primaryShadowsChk.Checked = true;
				secondaryShadowsChk.Checked = false;
				configMan.DetailLevel = "Medium";
			} 
			else if (detailLevelBox.SelectedIndex == 2)
			{
				primaryReflectionsChk.Checked = true;
				secondaryReflectionsChk.Checked = false;
				raindropSplashesChk.Checked = true;
				windEffectChk.Checked = true;
				grahamsShadowChk.Checked = true;
				primaryShadowsChk.Checked = false;
				secondaryShadowsChk.Checked = false;
				configMan.DetailLevel = "Low";
			} 
			else if (detailLevelBox.SelectedIndex == 3) 
			{
				// Custom leaves the boxes as they are and records only the label.
				configMan.DetailLevel = "Custom";
			}
		}

		private void bitDepthBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Unboxes the selected item, so the list must hold the int values added from si.
			configMan.BitsPerPixel = (int)bitDepthBox.SelectedItem;
		}

		private void resolutionBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			configMan.Resolution = (Resolution)resolutionBox.SelectedItem;
		}

		private void fontSizeBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(fontSizeBox.SelectedIndex == 0)
				configMan.FontSize = TSLConfiguration.FontSizeValues.Small;
			else if(fontSizeBox.SelectedIndex == 1)
				configMan.FontSize = TSLConfiguration.FontSizeValues.Medium;
			else if(fontSizeBox.SelectedIndex == 2)
				configMan.FontSize = TSLConfiguration.FontSizeValues.Large;
		}
	}
}
