/*
 * Lays out a borderless 228x52 form, centred on its parent, with a single centred label, and
 * routes key presses to KeyPressForm_KeyPress.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TSL.ConfigTool.Forms
{
    public class KeyPressForm : Form
    {
        private IContainer components = null;
        private Label formLbl;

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
            formLbl = new Label();
            SuspendLayout();

            formLbl.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            formLbl.Location = new Point(12, 15);
            formLbl.Name = "formLbl";
            formLbl.Size = new Size(204, 23);
            formLbl.TabIndex = 0;
            formLbl.Text = "Remap Label Here";
            formLbl.TextAlign = ContentAlignment.MiddleCenter;

            AutoScaleDimensions = new SizeF(6.0F, 13.0F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(228, 52);
            Controls.Add(formLbl);
            FormBorderStyle = FormBorderStyle.None;
            Name = "KeyPressForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "KeyPressForm";

            KeyPress += new KeyPressEventHandler(KeyPressForm_KeyPress);
            
            ResumeLayout(false);
        }

        /// <summary>
        /// The layout exists only after InitializeComponent runs here.
        /// </summary>
        public KeyPressForm()
        {
            InitializeComponent();
        }

        private void KeyPressForm_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
    }
}
