/*
 * Presents the game's preferences as typed properties over a ConfigurationManager: each getter
 * looks up a named preference and converts its string, each setter builds new GamePreference
 * objects and hands them to SetPreference. Before LoadConfiguration, or for names the file lacks,
 * getters return fixed defaults. Switches are stored as "1" or "0", volumes as fractions, screen
 * mode as one "width height depth" string shared by Resolution and BitsPerPixel, and FontSize as
 * five related profile names written together.
 */
using System;
using System.Globalization;

namespace TSL.ConfigTool
{
    public class TSLConfiguration
    {
        /// <summary>
        /// Selects among three sets of font profile names in FontSize.
        /// </summary>
        public enum FontSizeValues { Small, Medium, Large };
        /// <summary>
        /// Holds every value; this class keeps no state of its own.
        /// </summary>
        private ConfigurationManager configMan = new ConfigurationManager();

        /// <summary>
        /// Loads through ConfigurationManager and, when only defaults were found, replaces the
        /// default screen mode with the one currently in use.
        /// </summary>
        public void LoadConfiguration()
        {
            // If no game folder is found this returns without loading, and on a first call
            // LoadedDefaults stays false so nothing is seeded.
            configMan.LoadConfiguration();

            if (configMan.LoadedDefaults)
            {
                // Order matters: Resolution's setter keeps the depth BitsPerPixel returns, then
                // BitsPerPixel's setter keeps the new size. With defaults "1024 768 16" and a
                // 1920x1080 32-bit screen, the value goes "1920 1080 16" then "1920 1080 32".
                // ScreenInfo's statics are read, so one must already have been built.
                Resolution = ScreenInfo.CurrentResolution;
                BitsPerPixel = ScreenInfo.CurrentBitDepth;
            }
        }

        public void WriteConfiguration()
        {
            // Does nothing when LoadConfiguration found no folder.
            configMan.WriteConfigurationFile();
        }

        /// <summary>
        /// Only "1" reads true; a missing preference or any other text, such as "true", reads
        /// false.
        /// </summary>
        public Boolean PrimaryReflections
        {
            get
            {
                GamePreference pref = configMan.GetPreference("$pref::Video::reflections");
                if (pref == null)
                    return false;
                if (pref.Value == "1")
                    return true;
                return false;
            }
            set
            {
                GamePreference pref;
                if (value)
                    pref = new GamePreference("$pref::Video::reflections", "1");
                else
                    pref = new GamePreference("$pref::Video::reflections", "0");
                // The setter always writes "1" or "0", replacing any earlier value under that
                // name.
                configMan.SetPreference(pref);
            }
        }
        /// <summary>
        /// Setting it while the name is absent adds a new entry, so PreferencesModified reports a
        /// change even when false is written.
        /// </summary>
        public Boolean GrahamsShadow
        {
            get
            {
                GamePreference pref = configMan.GetPreference("$pref::Video::playerShadows");
                if (pref == null)
                    return false;
                if (pref.Value == "1")
                    return true;
                return false;
            }
            set
            {
                GamePreference pref;
                if (value)
                    pref = new GamePreference("$pref::Video::playerShadows", "1");
                else
                    pref = new GamePreference("$pref::Video::playerShadows", "0");
                configMan.SetPreference(pref);
            }
        }
        /// <summary>
        /// Independent of PrimaryReflections: each is its own entry, and turning one on leaves the
        /// other as it was.
        /// </summary>
        public Boolean SecondaryReflections
        {
            get
            {
                GamePreference pref = configMan.GetPreference("$pref::Video::secondaryReflections");
                if (pref == null)
                    return false;
                if (pref.Value == "1")
                    return true;
                return false;
            }
            set
            {
                GamePreference pref;
                if (value)
                    pref = new GamePreference("$pref::Video::secondaryReflections", "1");
                else
                    pref = new GamePreference("$pref::Video::secondaryReflections", "0");
                configMan.SetPreference(pref);
            }
        }
        /// <summary>
        /// The key keeps the file's mixed case; Hashtable lookups are case-sensitive, so
        /// "$pref::Video::windEffectPrecip" would not match.
        /// </summary>
        public Boolean WindEffectOnRain
        {
            get
            {
                GamePreference pref = configMan.GetPreference("$pref::Video::WindEffectPrecip");
                if (pref == null)
                    return false;
                if (pref.Value == "1")
                    return true;
                return false;
            }
            set
            {
                GamePreference pref;
                if (value)
                    pref = new GamePreference("$pref::Video::WindEffectPrecip", "1");
                else
                    pref = new GamePreference("$pref::Video::WindEffectPrecip", "0");
                configMan.SetPreference(pref);
            }
        }
        /// <summary>
        /// A value set here always goes into settings.cs quoted, as "1" or "0", even if the file
        /// held it unquoted.
        /// </summary>
        public Boolean RaindropSplashes
        {
            get
            {
                GamePreference pref = configMan.GetPreference("$pref::Video::RainCollision");
                if (pref == null)
                    return false;
                if (pref.Value == "1")
                    return true;
                return false;
            }
            set
            {
                GamePreference pref;
                if (value)
                    pref = new GamePreference("$pref::Video::RainCollision", "1");
                else
                    pref = new GamePreference("$pref::Video::RainCollision", "0");
                configMan.SetPreference(pref);
            }
        }
        /// <summary>
        /// The setter makes a new GamePreference each time, so the snapshot in ConfigurationManager
        /// still holds the loaded object for comparison.
        /// </summary>
        public Boolean PrimaryShadows
        {
            get
            {
                GamePreference pref = configMan.GetPreference("$pref::Video::NPCShadows");
                if (pref == null)
                    return false;
                if (pref.Value == "1")
                    return true;
                return false;
            }
            set
            {
                GamePreference pref;
                if (value)
                    pref = new GamePreference("$pref::Video::NPCShadows", "1");
                else
                    pref = new GamePreference("$pref::Video::NPCShadows", "0");
                configMan.SetPreference(pref);
            }
        }
        /// <summary>
        /// Stored separately from PrimaryShadows and GrahamsShadow; the three switches never change
        /// each other.
        /// </summary>
        public Boolean SecondaryShadows
        {
            get
            {
                GamePreference pref = configMan.GetPreference("$pref::Video::BGCharShadows");
                if (pref == null)
                    return false;
                if (pref.Value == "1")
                    return true;
                return false;
            }
            set
            {
                GamePreference pref;
                if (value)
                    pref = new GamePreference("$pref::Video::BGCharShadows", "1");
                else
                    pref = new GamePreference("$pref::Video::BGCharShadows", "0");
                configMan.SetPreference(pref);
            }
        }
        /// <summary>
        /// Absent reads as windowed; the resolution entry is kept whether or not this is on.
        /// </summary>
        public Boolean FullscreenMode
        {
            get
            {
                GamePreference pref = configMan.GetPreference("$pref::Video::fullScreen");
                if (pref == null)
                    return false;
                if (pref.Value == "1")
                    return true;
                return false;
            }
            set
            {
                GamePreference pref;
                if (value)
                    pref = new GamePreference("$pref::Video::fullScreen", "1");
                else
                    pref = new GamePreference("$pref::Video::fullScreen", "0");
                configMan.SetPreference(pref);
            }
        }
        /// <summary>
        /// Absent reads "High"; otherwise the stored text is returned as is, and the setter stores
        /// any string unchanged, with no check against known levels.
        /// </summary>
        public String DetailLevel
        {
            get
            {
                GamePreference pref = configMan.GetPreference("$pref::Video::detailLevel");
                if (pref == null)
                    return "High";
                return pref.Value;
            }
            set
            {
                GamePreference pref = new GamePreference("$pref::Video::detailLevel", value);
                configMan.SetPreference(pref);
            }
        }
        public Resolution Resolution
        {
            get
            {
                GamePreference pref = configMan.GetPreference("$pref::Video::resolution");
                if (pref == null)
                    return ScreenInfo.CurrentResolution;
                String resolution = pref.Value;
                // Split on single spaces: "1024 768 32" gives 1024x768; the third token belongs to
                // BitsPerPixel.
                String[] tok = resolution.Split(' ');
                // Convert.ToInt32 throws FormatException on a non-numeric token, and fewer than
                // two tokens throws IndexOutOfRangeException.
                return new Resolution(Convert.ToInt32(tok[0]), Convert.ToInt32(tok[1]));
            }
            set
            {
                // Reads BitsPerPixel first so the depth survives: setting 1280x720 over "1024 768
                // 32" stores "1280 720 32". With no stored value the depth comes from
                // ScreenInfo.CurrentBitDepth.
                GamePreference pref = new GamePreference("$pref::Video::resolution",
                    value.Width + " " + value.Height + " " + BitsPerPixel.ToString());
                // Replacing this one entry changes what both Resolution and BitsPerPixel read
                // back.
                configMan.SetPreference(pref);
            }
        }
        public Int32 BitsPerPixel
        {
            get
            {
                GamePreference pref = configMan.GetPreference("$pref::Video::resolution");
                // Absent falls back to ScreenInfo.CurrentBitDepth, which is 0 until a ScreenInfo
                // has read the current mode.
                if (pref == null)
                    return ScreenInfo.CurrentBitDepth;
                String resolution = pref.Value;
                String[] tok = resolution.Split(' ');
                // Needs a third token; "1024 768" alone makes tok[2] throw
                // IndexOutOfRangeException.
                return Convert.ToInt32(tok[2]);
            }
            set
            {
                // Keeps the stored size: setting 16 over "1024 768 32" stores "1024 768 16".
                Resolution res = Resolution;
                GamePreference pref = new GamePreference("$pref::Video::resolution",
                    res.Width + " " + res.Height + " " + value.ToString());
                configMan.SetPreference(pref);
            }
        }
        /// <summary>
        /// Stored as a fraction, exposed as a percentage: "0.75" reads as 75. The getter rounds to
        /// the nearest percent, so "0.333" reads as 33 and "0.29" as 29. The fraction is read and
        /// written with a '.' decimal point, whatever the current culture.
        /// </summary>
        public Int32 MasterVolumeLevel
        {
            get
            {
                GamePreference pref = configMan.GetPreference("$pref::Audio::masterVolume");
                if (pref == null)
                    return 100;
                Double volumeLevel = Convert.ToDouble(pref.Value, CultureInfo.InvariantCulture);
                volumeLevel = volumeLevel * 100;
                return (Int32)Math.Round(volumeLevel);
            }
            set
            {
                // Dividing by 100.0 keeps the fraction, where integer division would turn 75 into
                // 0. There is no clamping, so 150 is stored as "1.5".
                Double volumeLevel = value / 100.0;
                GamePreference pref = new GamePreference("$pref::Audio::masterVolume", volumeLevel.ToString(CultureInfo.InvariantCulture));
                configMan.SetPreference(pref);
            }
        }
        /// <summary>
        /// Same fraction-to-percent mapping as MasterVolumeLevel, on channelVolume1; absent reads
        /// 100.
        /// </summary>
        public Int32 MusicVolumeLevel
        {
            get
            {
                GamePreference pref = configMan.GetPreference("$pref::Audio::channelVolume1");
                if (pref == null)
                    return 100;
                Double volumeLevel = Convert.ToDouble(pref.Value, CultureInfo.InvariantCulture);
                volumeLevel = volumeLevel * 100;
                // Math.Round rounds halves to even, so a stored "0.125" gives 12.5 and reads as
                // 12, not 13.
                return (Int32)Math.Round(volumeLevel);
            }
            set
            {
                // Setting 33 stores "0.33", which reads back as 33.
                Double volumeLevel = value / 100.0;
                GamePreference pref = new GamePreference("$pref::Audio::channelVolume1", volumeLevel.ToString(CultureInfo.InvariantCulture));
                configMan.SetPreference(pref);
            }
        }
        /// <summary>
        /// Same mapping on channelVolume3; 0 is stored as "0", since 0.0 formats without a decimal
        /// point.
        /// </summary>
        public Int32 SfxVolumeLevel
        {
            get
            {
                GamePreference pref = configMan.GetPreference("$pref::Audio::channelVolume3");
                if (pref == null)
                    return 100;
                Double volumeLevel = Convert.ToDouble(pref.Value, CultureInfo.InvariantCulture);
                volumeLevel = volumeLevel * 100;
                return (Int32)Math.Round(volumeLevel);
            }
            set
            {
                Double volumeLevel = value / 100.0;
                GamePreference pref = new GamePreference("$pref::Audio::channelVolume3", volumeLevel.ToString(CultureInfo.InvariantCulture));
                configMan.SetPreference(pref);
            }
        }
        /// <summary>
        /// Same mapping on channelVolume4; the getter throws FormatException if the stored text is
        /// not a number.
        /// </summary>
        public Int32 VoiceVolumeLevel
        {
            get
            {
                GamePreference pref = configMan.GetPreference("$pref::Audio::channelVolume4");
                if (pref == null)
                    return 100;
                Double volumeLevel = Convert.ToDouble(pref.Value, CultureInfo.InvariantCulture);
                volumeLevel = volumeLevel * 100;
                return (Int32)Math.Round(volumeLevel);
            }
            set
            {
                Double volumeLevel = value / 100.0;
                GamePreference pref = new GamePreference("$pref::Audio::channelVolume4", volumeLevel.ToString(CultureInfo.InvariantCulture));
                configMan.SetPreference(pref);
            }
        }

        /// <summary>
        /// Like the video switches, absent reads false, so the narrator is off until a "1" is
        /// stored.
        /// </summary>
        public Boolean PlayNarratorVoice
        {
            get
            {
                GamePreference pref = configMan.GetPreference("$pref::Audio::narrator");
                if (pref == null)
                    return false;
                if (pref.Value == "1")
                    return true;
                return false;
            }
            set
            {
                GamePreference pref;
                if (value)
                    pref = new GamePreference("$pref::Audio::narrator", "1");
                else
                    pref = new GamePreference("$pref::Audio::narrator", "0");
                configMan.SetPreference(pref);
            }
        }
        /// <summary>
        /// Subtitles read as off unless the file holds exactly "1".
        /// </summary>
        public Boolean ShowDialogueSubtitles
        {
            get
            {
                GamePreference pref = configMan.GetPreference("$pref::Audio::dialogueText");
                if (pref == null)
                    return false;
                if (pref.Value == "1")
                    return true;
                return false;
            }
            set
            {
                GamePreference pref;
                if (value)
                    pref = new GamePreference("$pref::Audio::dialogueText", "1");
                else
                    pref = new GamePreference("$pref::Audio::dialogueText", "0");
                configMan.SetPreference(pref);
            }
        }
        /// <summary>
        /// Read from shortNarrations with the same "1"-only rule; PlayNarratorVoice does not depend
        /// on it.
        /// </summary>
        public Boolean UseShortNarrations
        {
            get
            {
                GamePreference pref = configMan.GetPreference("$pref::Audio::shortNarrations");
                if (pref == null)
                    return false;
                if (pref.Value == "1")
                    return true;
                return false;
            }
            set
            {
                GamePreference pref;
                if (value)
                    pref = new GamePreference("$pref::Audio::shortNarrations", "1");
                else
                    pref = new GamePreference("$pref::Audio::shortNarrations", "0");
                configMan.SetPreference(pref);
            }
        }

        public FontSizeValues FontSize
        {
            get
            {
                // The getter looks only at messageFont; an absent or unrecognised profile reads as
                // Small, and the size word in messageFontSize and the other three font names are
                // never consulted.
                GamePreference pref = configMan.GetPreference("$pref::Video::messageFont");
                if (pref == null)
                    return FontSizeValues.Small;
                if (pref.Value == "messageHudSmallMessageProfile")
                    return FontSizeValues.Small;
                if (pref.Value == "messageHudMediumMessageProfile")
                    return FontSizeValues.Medium;
                if (pref.Value == "messageHudLargeMessageProfile")
                    return FontSizeValues.Large;
                return FontSizeValues.Small;
            }
            set
            {
                // All five start null and are filled by the switch; each case assigns every one.
                GamePreference messagePref = null;
                GamePreference messageFontPref = null;
                GamePreference topicFontPref = null;
                GamePreference topicHighlightFontPref = null;
                GamePreference subtitleFontPref = null;

                // Each case fills the same five names with one size's values, keeping them
                // consistent with each other.
                switch (value)
                {
                    case FontSizeValues.Small:
                        {
                            messagePref = new GamePreference("$pref::Video::messageFontSize", "Small");
                            messageFontPref = new GamePreference("$pref::Video::messageFont", "messageHudSmallMessageProfile");
                            topicFontPref = new GamePreference("$pref::Video::topicFont", "GuiSmallTopicTextProfile");
                            topicHighlightFontPref = new GamePreference("$pref::Video::topicHighlightFont", "GuiSmallHighlightTopicTextProfile");
                            subtitleFontPref = new GamePreference("$pref::Video::subtitleFont", "GuiSmallSubtitleTextProfile");
                            break;
                        }
                    case FontSizeValues.Medium:
                        {
                            messagePref = new GamePreference("$pref::Video::messageFontSize", "Medium");
                            messageFontPref = new GamePreference("$pref::Video::messageFont", "messageHudMediumMessageProfile");
                            topicFontPref = new GamePreference("$pref::Video::topicFont", "GuiMediumTopicTextProfile");
                            topicHighlightFontPref = new GamePreference("$pref::Video::topicHighlightFont", "GuiMediumHighlightTopicTextProfile");
                            subtitleFontPref = new GamePreference("$pref::Video::subtitleFont", "GuiMediumSubtitleTextProfile");
                            break;
                        }
                    case FontSizeValues.Large:
                        {
                            messagePref = new GamePreference("$pref::Video::messageFontSize", "Large");
                            messageFontPref = new GamePreference("$pref::Video::messageFont", "messageHudLargeMessageProfile");
                            topicFontPref = new GamePreference("$pref::Video::topicFont", "GuiLargeTopicTextProfile");
                            topicHighlightFontPref = new GamePreference("$pref::Video::topicHighlightFont", "GuiLargeHighlightTopicTextProfile");
                            subtitleFontPref = new GamePreference("$pref::Video::subtitleFont", "GuiLargeSubtitleTextProfile");
                            break;
                        }
                }

                // All five are written on every set, even when the size is unchanged, each
                // replacing its earlier entry.
                configMan.SetPreference(messagePref);
                configMan.SetPreference(messageFontPref);
                configMan.SetPreference(topicFontPref);
                configMan.SetPreference(topicHighlightFontPref);
                configMan.SetPreference(subtitleFontPref);
            }
        }

        public Boolean PreferencesModified
        {
            get
            {
                // True once any setter has stored a value differing from the last load or save, or
                // a name that load or save did not have.
                return configMan.PreferencesModified;
            }
        }
    }
}
