/*
 * Loads the settings into one TSLConfiguration that every pane edits, stacks three panes on the
 * same rectangle, and shows one at a time through FormState. The graphics and audio buttons act as
 * a pair of tabs that switch panes. Accept writes the configuration and closes, while cancel only
 * closes. Any close passes through ConfigForm_FormClosing, which asks for confirmation while
 * PreferencesModified is true.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using TSL.ConfigTool.Controls;

namespace TSL.ConfigTool.Forms
{
    public partial class ConfigForm : Form
    {
        #region Public Types

        public enum FormStates { Graphics, Audio, Controls }

        #endregion

        #region Private Fields

        /// <summary>
        /// Shared by all panes, so an edit made in one pane is what acceptBtn_Click writes for all
        /// of them.
        /// </summary>
        private TSLConfiguration tslConfig = new TSLConfiguration();
        private ScreenInfo si = new ScreenInfo();

        private GraphicsPane graphicsPane;
        private AudioPane audioPane;
        private ControlsPane controlPane;

        private FormStates formState;

        #endregion

        #region Constructors

        public ConfigForm()
        {
            // Must run first, because the buttons used at the end of the constructor are created
            // here.
            InitializeComponent();

            // Load configuration from disk
            tslConfig.LoadConfiguration();

            // Initiale the panes
            graphicsPane = new GraphicsPane(tslConfig, si);
            // Panes get the configuration only after LoadConfiguration, so they start from the
            // values on disk.
            audioPane = new AudioPane(tslConfig);
            controlPane = new ControlsPane(tslConfig);

            // Setup pane properties
            graphicsPane.Location = new Point(101, 166);
            // All three panes share this location and size and overlap, so FormState relies on
            // hiding the other two.
            graphicsPane.Size = new Size(596, 237);
            graphicsPane.Visible = false;

            audioPane.Location = new Point(101, 166);
            audioPane.Size = new Size(596, 237);
            audioPane.Visible = false;

            controlPane.Location = new Point(101, 166);
            controlPane.Size = new Size(596, 237);
            controlPane.Visible = false;

            // Add panes to form
            this.Controls.Add(graphicsPane);
            this.Controls.Add(audioPane);
            this.Controls.Add(controlPane);

            // Only valid after the three panes exist, since the FormState setter changes their
            // visibility.
            FormState = FormStates.Graphics;
            graphicsBtn.Selected = true;

        }// CTOR
        #endregion

        #region Public Properties

        public FormStates FormState
        {
            get { return formState; }
            set
            {
                // A value outside the three cases leaves every pane as it was but is still stored
                // below.
                switch (value)
                {
                    case FormStates.Graphics:
                        graphicsPane.Visible = true;
                        audioPane.Visible = false;
                        controlPane.Visible = false;
                        break;

                    case FormStates.Audio:
                        graphicsPane.Visible = false;
                        audioPane.Visible = true;
                        controlPane.Visible = false;
                        break;

                    case FormStates.Controls:
                        graphicsPane.Visible = false;
                        audioPane.Visible = false;
                        controlPane.Visible = true;
                        break;

                }// switch

                formState = value;

            }// set

        }// FormState

        #endregion

        #region Private Methods

        //have graphics button flip the other buttons
        private void graphicsBtn_SelectedChanged(object sender, EventArgs e)
        {
            // Deselection is ignored, so only the button that becomes selected changes the pane.
            // If clearing the other button raises its event, that handler returns at this same
            // guard.
            if (!graphicsBtn.Selected)
                return;
            FormState = FormStates.Graphics;
            audioBtn.Selected = false;
        }

        private void audioBtn_SelectedChanged(object sender, EventArgs e)
        {
            if (!audioBtn.Selected)
                return;
            FormState = FormStates.Audio;
            graphicsBtn.Selected = false;
        }

        private void controlsBtn_SelectedChanged(object sender, EventArgs e)
        {
            FormState = FormStates.Controls;
            graphicsBtn.Selected = false;
            audioBtn.Selected = false;
        }

        private void ConfigForm_Shown(object sender, EventArgs e)
        {
        }

        private void acceptBtn_Click(object sender, EventArgs e)
        {
            // The write happens before Close, and Close still runs ConfigForm_FormClosing and its
            // check of PreferencesModified.
            tslConfig.WriteConfiguration();
            this.Close();
        }
        private void cancelBtn_Click(object sender, EventArgs e)
        {
            // Changes are not discarded here, and the unsaved-changes prompt comes from
            // ConfigForm_FormClosing.
            this.Close();
        }

        private Boolean ExitRequested()
        {
            // With no modifications the form closes without asking. Otherwise it closes only if
            // the user answers Yes.
            if (tslConfig.PreferencesModified)
            {
                DialogResult dr = MessageBox.Show("Configuration has unsaved changes.\n" +
                  "Are you sure you want to exit?", "Unsaved changes", 
                  MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);

                if (dr == DialogResult.Yes)
                    return true;

                return false;
            }
            else
                return true;
        }

        #endregion

        private void ConfigForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel is the inverse of ExitRequested, so answering No keeps the form open with its
            // edits intact.
            if (ExitRequested())
                e.Cancel = false;
            else
                e.Cancel = true;
        }

    }
}
