/*
 * Binds the audio controls to one shared TSLConfiguration object in both directions. The
 * constructor copies the stored volume levels and three flags into the track bars, percentage
 * labels and check boxes. After that, each event handler writes its control's new value straight
 * back to the same object. No save step happens here, so every user change lands in configMan at
 * once.
 */
using System;
using System.Windows.Forms;

namespace TSL.ConfigTool.Controls
{
    public partial class AudioPane : UserControl
    {
        private TSLConfiguration configMan;

        public AudioPane(TSLConfiguration configMan)
        {
            InitializeComponent();

            this.configMan = configMan;

            // The designer gives each track bar a range of 0 to 100, and assigning a value outside
            // that range throws, so the stored levels must lie within it.
            this.masterTrackBar.Value = this.configMan.MasterVolumeLevel;
            this.musicTrackBar.Value = this.configMan.MusicVolumeLevel;
            this.sfxTrackBar.Value = this.configMan.SfxVolumeLevel;
            this.voiceTrackBar.Value = this.configMan.VoiceVolumeLevel;
            // The labels are filled here because Scroll is not raised by setting Value in code; a
            // stored level of 75, for example, shows as "75%".
            this.masterPercentLbl.Text = this.masterTrackBar.Value.ToString() + "%";
            this.musicPercentLbl.Text = this.musicTrackBar.Value.ToString() + "%";
            this.sfxPercentLbl.Text = this.sfxTrackBar.Value.ToString() + "%";
            this.voicePercentLbl.Text = this.voiceTrackBar.Value.ToString() + "%";
            // The handlers are already attached, so a change of Checked here raises
            // CheckedChanged, which writes the same value back to configMan.
            this.narratorVoiceChk.Checked = this.configMan.PlayNarratorVoice;
            this.dialogueSubtitlesChk.Checked = this.configMan.ShowDialogueSubtitles;
            this.shortNarrationsChk.Checked = this.configMan.UseShortNarrations;
        }

        private void masterTrackBar_Scroll(object sender, EventArgs e)
        {
            this.masterPercentLbl.Text = this.masterTrackBar.Value.ToString() + "%";
            this.configMan.MasterVolumeLevel = this.masterTrackBar.Value;
        }

        private void musicTrackBar_Scroll(object sender, EventArgs e)
        {
            this.musicPercentLbl.Text = this.musicTrackBar.Value.ToString() + "%";
            this.configMan.MusicVolumeLevel = this.musicTrackBar.Value;
        }

        private void sfxTrackBar_Scroll(object sender, EventArgs e)
        {
            this.sfxPercentLbl.Text = this.sfxTrackBar.Value.ToString() + "%";
            this.configMan.SfxVolumeLevel = this.sfxTrackBar.Value;
        }

        private void voiceTrackBar_Scroll(object sender, EventArgs e)
        {
            this.voicePercentLbl.Text = this.voiceTrackBar.Value.ToString() + "%";
            this.configMan.VoiceVolumeLevel = this.voiceTrackBar.Value;
        }

        private void narratorVoiceChk_CheckedChanged(object sender, EventArgs e)
        {
            this.configMan.PlayNarratorVoice = this.narratorVoiceChk.Checked;
        }

        private void dialogueSubtitlesChk_CheckedChanged(object sender, EventArgs e)
        {
            this.configMan.ShowDialogueSubtitles = this.dialogueSubtitlesChk.Checked;
        }
        
        private void shortNarrationsChk_CheckedChanged(object sender, EventArgs e)
        {
            this.configMan.UseShortNarrations = this.shortNarrationsChk.Checked;
        }
    }
}
