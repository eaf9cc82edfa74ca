/*
 * Drives ConfigForm end to end, one test per job. Each test builds a GameFolder so that the form
 * reads that folder's files, then constructs the form. It calls Show only where visibility is
 * checked. It changes controls by setting properties or raising events, then checks control state
 * or the settings.cs text written on accept. The nested usings dispose the form before the folder,
 * so the folder still exists while the form closes.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TSL.ConfigTool.Controls;
using TSL.ConfigTool.Forms;
using Xunit;

namespace TSL.ConfigTool.Tests
{
    /// <summary>
    /// One test for each job of the program, through ConfigForm as Program.Main opens it.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// Raises both events, so the button responds whichever of the two it handles; the
        /// MouseEventArgs is a single left click at (1,1) with no wheel delta.
        /// </summary>
        private static void Click(Control button)
        {
            GameFolder.Raise(button, "OnClick", EventArgs.Empty);
            GameFolder.Raise(button, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
        }

        [Fact]
        public void StartShowsGraphicsPageFilledFromSettings()
        {
            // Default folder: settings.cs holds Settings, so detailLevel is "Low".
            using (new GameFolder())
            using (ConfigForm form = new ConfigForm())
            {
                // WinForms reports Visible as false for every control of a form that is not shown,
                // so the visibility checks need Show first.
                form.Show();
                Assert.True(GameFolder.Find<GraphicsPane>(form, "GraphicsPane").Visible);
                Assert.False(GameFolder.Find<AudioPane>(form, "AudioPane").Visible);
                Assert.True(GameFolder.Find<GraphicalButton>(form, "graphicsBtn").Selected);
                Assert.Equal("Low", GameFolder.Find<ComboBox>(form, "detailLevelBox").Text);
            }
        }

        [Fact]
        public void DefaultsTakeTheDisplaysCurrentMode()
        {
            // Only defaults.cs is written, so settings.cs is missing and the mode list comes from
            // Modes.
            using (new GameFolder("defaults.cs"))
            using (ConfigForm form = new ConfigForm())
            {
                ComboBox resolutionBox = GameFolder.Find<ComboBox>(form, "resolutionBox");
                // Modes has four lines, but the duplicate 1920x1080 leaves three entries.
                Assert.Equal(new[] { "1280x720", "1024x768", "1920x1080" }, resolutionBox.Items.Cast<Object>().Select(o => o.ToString()));
                Assert.Equal("1280x720", resolutionBox.Text);
                // SelectedItem is a boxed int, so it is compared with 32, not "32".
                Assert.Equal(32, GameFolder.Find<ComboBox>(form, "bitDepthBox").SelectedItem);
            }
        }

        [Fact]
        public void GraphicsPageWritesItsPreferences()
        {
            using (GameFolder folder = new GameFolder())
            using (ConfigForm form = new ConfigForm())
            {
                form.Show();
                // Setting Checked raises CheckedChanged at once, which is what makes the depth box
                // visible here.
                GameFolder.Find<CheckBox>(form, "fullscreenToggleChk").Checked = true;
                Assert.True(GameFolder.Find<ComboBox>(form, "bitDepthBox").Visible);
                // Index 1 is 1024x768 in the list checked in DefaultsTakeTheDisplaysCurrentMode,
                // hence "1024 768 32" below.
                GameFolder.Find<ComboBox>(form, "resolutionBox").SelectedIndex = 1;
                GameFolder.Find<ComboBox>(form, "bitDepthBox").SelectedItem = 32;
                // Index 0 gives the small font profiles, as the subtitleFont check shows.
                GameFolder.Find<ComboBox>(form, "fontSizeBox").SelectedIndex = 0;
                // Per DetailPresetsSetTheEffectBoxes, index 0 is the High preset, which turns on
                // secondary shadows, giving BGCharShadows "1". Unchecking the wind effect
                // afterwards moves the level to Custom, so the file says "Custom" rather than
                // "High".
                GameFolder.Find<ComboBox>(form, "detailLevelBox").SelectedIndex = 0;
                GameFolder.Find<CheckBox>(form, "windEffectChk").Checked = false;
                Click(GameFolder.Find<GraphicalButton>(form, "acceptBtn"));

                // Contains checks ignore line order in the written file.
                String written = File.ReadAllText(folder.SettingsFile);
                Assert.Contains("$pref::Video::fullScreen = \"1\";", written);
                Assert.Contains("$pref::Video::resolution = \"1024 768 32\";", written);
                Assert.Contains("$pref::Video::subtitleFont = \"GuiSmallSubtitleTextProfile\";", written);
                Assert.Contains("$pref::Video::BGCharShadows = \"1\";", written);
                Assert.Contains("$pref::Video::WindEffectPrecip = \"0\";", written);
                Assert.Contains("$pref::Video::detailLevel = \"Custom\";", written);
            }
        }

        [Fact]
        public void AudioPageShowsAndWritesItsPreferences()
        {
            using (GameFolder folder = new GameFolder())
            using (ConfigForm form = new ConfigForm())
            {
                // From Settings: masterVolume 0.8 shows as 80, and channelVolume4 0.25 shows as
                // "25%".
                TrackBar master = GameFolder.Find<TrackBar>(form, "masterTrackBar");
                Assert.Equal(80, master.Value);
                Assert.Equal("25%", GameFolder.Find<Label>(form, "voicePercentLbl").Text);
                Assert.True(GameFolder.Find<CheckBox>(form, "narratorVoiceChk").Checked);
                Assert.False(GameFolder.Find<CheckBox>(form, "dialogueSubtitlesChk").Checked);
                Assert.True(GameFolder.Find<CheckBox>(form, "shortNarrationsChk").Checked);

                // Setting Value from code does not raise Scroll, so OnScroll is raised by hand to
                // update the percent label.
                master.Value = 50;
                GameFolder.Raise(master, "OnScroll", EventArgs.Empty);
                Assert.Equal("50%", GameFolder.Find<Label>(form, "masterPercentLbl").Text);
                GameFolder.Find<CheckBox>(form, "shortNarrationsChk").Checked = false;
                GameFolder.Find<CheckBox>(form, "dialogueSubtitlesChk").Checked = true;
                Click(GameFolder.Find<GraphicalButton>(form, "acceptBtn"));

                String written = File.ReadAllText(folder.SettingsFile);
                // 50 on the track bar is written as the fraction 0.5.
                Assert.Contains("$pref::Audio::masterVolume = \"0.5\";", written);
                Assert.Contains("$pref::Audio::shortNarrations = \"0\";", written);
                Assert.Contains("$pref::Audio::dialogueText = \"1\";", written);
            }
        }

        [Fact]
        public void PageButtonsSwitchPages()
        {
            using (new GameFolder())
            using (ConfigForm form = new ConfigForm())
            {
                form.Show();
                GraphicalButton graphicsBtn = GameFolder.Find<GraphicalButton>(form, "graphicsBtn");
                GraphicalButton audioBtn = GameFolder.Find<GraphicalButton>(form, "audioBtn");

                Click(audioBtn);
                Assert.True(GameFolder.Find<AudioPane>(form, "AudioPane").Visible);
                Assert.False(GameFolder.Find<GraphicsPane>(form, "GraphicsPane").Visible);
                Assert.False(graphicsBtn.Selected);
                // Assert.Same needs the exact UnselectedImage object, not an equal-looking image.
                Assert.Same(graphicsBtn.UnselectedImage, graphicsBtn.Image);

                Click(graphicsBtn);
                Assert.True(GameFolder.Find<GraphicsPane>(form, "GraphicsPane").Visible);
                Assert.False(audioBtn.Selected);
            }
        }

        [Fact]
        public void AcceptWritesEveryPreferenceAndCloses()
        {
            using (GameFolder folder = new GameFolder())
            using (ConfigForm form = new ConfigForm())
            {
                form.Show();
                Click(GameFolder.Find<GraphicalButton>(form, "acceptBtn"));

                // RemoveEmptyEntries drops the empty piece after the final '\n'.
                String[] expected = GameFolder.Settings.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                // Both sides are sorted, so order is ignored, but the file must hold exactly these
                // lines with nothing extra or missing.
                Assert.Equal(expected.OrderBy(l => l), File.ReadAllLines(folder.SettingsFile).OrderBy(l => l));
                // Accept is expected to hide the form.
                Assert.False(form.Visible);
            }
        }

        [Fact]
        public void CancelClosesAtOnceOnlyWithoutChanges()
        {
            using (new GameFolder())
            using (ConfigForm form = new ConfigForm())
            {
                // tslConfig is private, so it is read by reflection to see the modified flag.
                TSLConfiguration config = GameFolder.Field<TSLConfiguration>(form, "tslConfig");
                Assert.False(config.PreferencesModified);
                GameFolder.Find<CheckBox>(form, "narratorVoiceChk").Checked = false;
                Assert.True(config.PreferencesModified);
                // Restored to the loaded value before Cancel; the form is then expected to be
                // hidden straight after the click.
                GameFolder.Find<CheckBox>(form, "narratorVoiceChk").Checked = true;

                form.Show();
                Click(GameFolder.Find<GraphicalButton>(form, "cancelBtn"));
                Assert.False(form.Visible);
            }
        }
    }
}
