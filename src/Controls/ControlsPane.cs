/*
 * A settings pane showing a two-column list of control names and bindings, seeded at design time
 * with a single row. The constructor builds the controls, then keeps the configuration object it
 * is given, and double-clicks on the list reach bindingTbl_MouseDoubleClick.
 */
using System;
using System.ComponentModel;
using System.Drawing;

namespace TSL.ConfigTool.Controls
{
	public class ControlsPane : System.Windows.Forms.UserControl
	{
		private TSLConfiguration configMan;

		#region "Designer Members"
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.ListView bindingTbl;
		private System.Windows.Forms.ColumnHeader controlNameCol;
		private System.Windows.Forms.ColumnHeader keyBindingCol;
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
			this.bindingTbl = new System.Windows.Forms.ListView();
			this.controlNameCol = new System.Windows.Forms.ColumnHeader();
			this.keyBindingCol = new System.Windows.Forms.ColumnHeader();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox3
			// 
			this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox3.BackColor = System.Drawing.Color.Black;
			this.groupBox3.Controls.Add(this.bindingTbl);
			this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox3.ForeColor = System.Drawing.Color.White;
			this.groupBox3.Location = new System.Drawing.Point(0, 3);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(591, 229);
			this.groupBox3.TabIndex = 9;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Controls";
			// 
			// bindingTbl
			// 
			this.bindingTbl.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						  this.controlNameCol,
																						  this.keyBindingCol});
			this.bindingTbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.bindingTbl.FullRowSelect = true;
			this.bindingTbl.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.bindingTbl.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
																					   new System.Windows.Forms.ListViewItem("Open Game Options")});
			this.bindingTbl.Location = new System.Drawing.Point(144, 25);
			this.bindingTbl.MultiSelect = false;
			this.bindingTbl.Name = "bindingTbl";
			this.bindingTbl.Size = new System.Drawing.Size(317, 198);
			this.bindingTbl.TabIndex = 0;
			this.bindingTbl.UseCompatibleStateImageBehavior = false;
			this.bindingTbl.View = System.Windows.Forms.View.Details;
			this.bindingTbl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.bindingTbl_MouseDoubleClick);
			// 
			// controlNameCol
			// 
			this.controlNameCol.Text = "Control Name";
			this.controlNameCol.Width = 193;
			// 
			// keyBindingCol
			// 
			this.keyBindingCol.Text = "Control Binding";
			this.keyBindingCol.Width = 119;
			// 
			// ControlsPane
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Black;
			this.Controls.Add(this.groupBox3);
			this.Name = "ControlsPane";
			this.Size = new System.Drawing.Size(596, 237);
			this.groupBox3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion

		public ControlsPane(TSLConfiguration configMan)
		{
			InitializeComponent();

			this.configMan = configMan;
		}

		private void bindingTbl_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// MultiSelect is off, so at most one row is selected; a double-click that leaves no
			// row selected returns here.
			if(bindingTbl.SelectedItems.Count < 1)
				return;
		}
	}
}
