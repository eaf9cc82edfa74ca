/*
 * A picture box used as a button that swaps among three images: the rollover image while the
 * pointer is over it, otherwise the selected or unselected one. Clicking only ever selects;
 * clearing the selection is left to code that sets Selected to false.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TSL.ConfigTool.Controls
{
    public class GraphicalButton : PictureBox
    {
        public enum ButtonStates { Unselected, Rollover, Selected };

        /// <summary>
        /// Backing flag for Selected; MouseLeave reads it to pick the image after a rollover.
        /// </summary>
        private Boolean selected = false;
        private IContainer components = null;

        #region Properties

        [Category("Button Options")]
        [Browsable(true)]
        [Description("Unselected Image")]
        public Image UnselectedImage { get; set; }

        [Category("Button Options")]
        [Browsable(true)]
        [Description("Rollover Image")]
        public Image RolloverImage { get; set; }

        [Category("Button Options")]
        [Browsable(true)]
        [Description("Selected Image")]
        public Image SelectedImage { get; set; }

        public Boolean Selected
        {
            get
            {
                return selected;
            }
            set
            {
                // The image changes at once, even while the pointer is over the button.
                if (value)
                    Image = SelectedImage;
                else
                    Image = UnselectedImage;
                selected = value;
                // Raised on every assignment, including one that repeats the current value.
                if (SelectedChanged != null)
                    SelectedChanged(this, new EventArgs());
            }
        }
        #endregion

        #region Events

        [Category("Button Options")]
        [Browsable(true)]
        [Description("Selected value changed")]
        public event EventHandler SelectedChanged;
        #endregion

        #region Constructors

        public GraphicalButton()
        {
            InitializeComponent();

            BackColor = Color.Transparent;
            SizeMode = PictureBoxSizeMode.StretchImage;
            Refresh();
        }
        #endregion

        private void GraphicalButton_MouseClick(object sender, MouseEventArgs e)
        {
            Selected = true;
        }

        private void GraphicalButton_MouseEnter(object sender, EventArgs e)
        {
            // Shown regardless of selection; MouseLeave restores the right image.
            Image = RolloverImage;
        }

        private void GraphicalButton_MouseLeave(object sender, EventArgs e)
        {
            if (Selected)
                Image = SelectedImage;
            else
                Image = UnselectedImage;
        }

        private void GraphicalButton_ParentChanged(object sender, EventArgs e)
        {
            // Resets the image when the button is re-parented but leaves the selected flag
            // unchanged.
            Image = UnselectedImage;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the default 211x79 size and wires the mouse and parent handlers the button depends
        /// on.
        /// </summary>
        private void InitializeComponent()
        {
            ((ISupportInitialize)this).BeginInit();
            SuspendLayout();

            Size = new Size(211, 79);
            MouseClick += new MouseEventHandler(GraphicalButton_MouseClick);
            MouseEnter += new EventHandler(GraphicalButton_MouseEnter);
            MouseLeave += new EventHandler(GraphicalButton_MouseLeave);
            ParentChanged += new EventHandler(GraphicalButton_ParentChanged);

            ((ISupportInitialize)this).EndInit();
            ResumeLayout(false);
        }
    }
}
