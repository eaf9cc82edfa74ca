/*
 * Checks the single rules under the jobs: how one preference line is split, and how
 * TSLConfiguration finds, reads, falls back on and writes settings. It also checks the modified
 * flag, the conversions between stored strings and typed properties, the filtered list of display
 * modes, and the graphics page's detail presets and fullscreen-only depth box. Most tests create a
 * GameFolder, call Load, and compare properties or the text of settings.cs after
 * WriteConfiguration. Tests that change process-wide state (current directory, registry value,
 * thread culture) restore it in Dispose or finally.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using TSL.ConfigTool.Forms;
using Xunit;

namespace TSL.ConfigTool.Tests
{
    /// <summary>
    /// The rules and branches that the jobs rest on.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// Must run inside a GameFolder, which sets the working folder before loading.
        /// </summary>
        private static TSLConfiguration Load()
        {
            TSLConfiguration config = new TSLConfiguration();
            config.LoadConfiguration();
            return config;
        }

        #region GamePreference

        /// <summary>
        /// A quoted value loses its quotes but keeps its inner space; an unquoted value is taken up
        /// to the semicolon.
        /// </summary>
        [Theory]
        [InlineData("$pref::A = \"1 2\";", "1 2")]
        [InlineData("$pref::A = 0.5;", "0.5")]
        public void PreferenceLineGivesNameAndValue(String line, String value)
        {
            GamePreference pref = new GamePreference(line);
            Assert.Equal("$pref::A", pref.Name);
            Assert.Equal(value, pref.Value);
        }

        #endregion

        #region ConfigurationManager

        [Fact]
        public void SettingsAreReadBeforeDefaults()
        {
            // Both defaults.cs and settings.cs exist, and the values from settings.cs are
            // expected.
            using (GameFolder folder = new GameFolder("defaults.cs"))
            {
                File.WriteAllText(folder.SettingsFile, "$pref::Video::detailLevel = \"Medium\";\n$pref::Video::resolution = \"800 600 16\";\n");
                // Built and discarded before Load, as in MissingEntriesFallBack; only its effect
                // on static members such as CurrentResolution can matter.
                new ScreenInfo();
                TSLConfiguration config = Load();
                Assert.Equal("Medium", config.DetailLevel);
                // "800 600 16" comes back as 800x600, with the depth dropped from the string.
                Assert.Equal("800x600", config.Resolution.ToString());
            }
        }

        /// <summary>
        /// A second detailLevel line replaces the first ("High"); a line with no '=' is skipped,
        /// leaving "Low". In both cases the fullScreen line after it is still read.
        /// </summary>
        [Theory]
        [InlineData("$pref::Video::detailLevel = \"High\";", "High")]
        [InlineData("$pref::Video::broken", "Low")]
        public void ReadingGoesOnPastADuplicateOrUnparsableLine(String badLine, String detailLevel)
        {
            // The leading "// comment" line is also expected to be passed over.
            using (new GameFolder("settings.cs", "// comment\n$pref::Video::detailLevel = \"Low\";\n" + badLine + "\n$pref::Video::fullScreen = \"1\";\n"))
            {
                TSLConfiguration config = Load();
                Assert.Equal(detailLevel, config.DetailLevel);
                Assert.True(config.FullscreenMode);
            }
        }

        [Fact]
        public void InstallDirIsJoinedToGameWithoutAGameFolderHere()
        {
            // CreateSubKey opens the game's key under the current user, creating it when absent.
            using (GameFolder folder = new GameFolder("settings.cs", "$pref::Video::detailLevel = \"Medium\";\n"))
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Phoenix Online\The Silver Lining"))
            {
                // Kept so the finally block can restore it; null means the value did not exist, so
                // it is deleted instead.
                Object installDir = key.GetValue("InstallDir");
                // Stored with no trailing separator, so the program has to add the separator
                // itself when it joins "game".
                key.SetValue("InstallDir", folder.Root.TrimEnd(Path.DirectorySeparatorChar));
                // The working folder is now game itself, which has no game subfolder, so "Medium"
                // can only be found through InstallDir plus game.
                Directory.SetCurrentDirectory(Path.Combine(folder.Root, "game"));
                try
                {
                    Assert.Equal("Medium", Load().DetailLevel);
                }
                finally
                {
                    if (installDir == null)
                        key.DeleteValue("InstallDir");
                    else
                        key.SetValue("InstallDir", installDir);
                }
            }
        }

        [Fact]
        public void ModifiedUntilWritten()
        {
            using (GameFolder folder = new GameFolder("settings.cs", "$pref::Video::detailLevel = \"Low\";\n"))
            {
                // Writing the value already loaded is not a change, but setting fullScreen counts
                // as one because the file had no such entry.
                TSLConfiguration config = Load();
                config.DetailLevel = "Low";
                Assert.False(config.PreferencesModified);
                config.FullscreenMode = false;
                Assert.True(config.PreferencesModified);
                config.WriteConfiguration();
                Assert.False(config.PreferencesModified);
                config.DetailLevel = "High";
                Assert.True(config.PreferencesModified);
                config.WriteConfiguration();
                Assert.False(config.PreferencesModified);
                // Exactly two lines: entries never loaded or set are not written.
                Assert.Equal(new[] { "$pref::Video::detailLevel = \"High\";", "$pref::Video::fullScreen = \"0\";" },
                    File.ReadAllLines(folder.SettingsFile).OrderBy(l => l));
            }
        }

        #endregion

        #region TSLConfiguration

        [Fact]
        public void OnlyOneReadsAsOn()
        {
            // Only "1" reads as on: "true" gives false, "1" gives true, and an absent entry gives
            // false.
            using (new GameFolder("settings.cs", "$pref::Video::fullScreen = \"true\";\n$pref::Video::reflections = \"1\";\n"))
            {
                TSLConfiguration config = Load();
                Assert.False(config.FullscreenMode);
                Assert.True(config.PrimaryReflections);
                Assert.False(config.GrahamsShadow);
            }
        }

        [Fact]
        public void MissingEntriesFallBack()
        {
            // settings.cs holds only a comment, and the single mode 1366 768 24 supplies the
            // resolution and depth.
            using (new GameFolder("settings.cs", "// empty\n", "1366 768 24\n"))
            {
                new ScreenInfo();
                TSLConfiguration config = Load();
                // The fallbacks expected are High detail, 100 music volume and the Small font
                // size.
                Assert.Equal("High", config.DetailLevel);
                Assert.Equal(100, config.MusicVolumeLevel);
                Assert.Equal("1366x768", config.Resolution.ToString());
                Assert.Equal(24, config.BitsPerPixel);
                Assert.Equal(TSLConfiguration.FontSizeValues.Small, config.FontSize);
            }
        }

        [Fact]
        public void ResolutionAndDepthShareOneEntry()
        {
            // Settings starts at 1920 1080 16.
            using (GameFolder folder = new GameFolder())
            {
                TSLConfiguration config = Load();
                // Setting the resolution keeps the depth of 16, and setting the depth keeps
                // 1024x768; both are written as one entry.
                config.Resolution = new Resolution(1024, 768);
                Assert.Equal(16, config.BitsPerPixel);
                config.BitsPerPixel = 32;
                Assert.Equal("1024x768", config.Resolution.ToString());
                config.WriteConfiguration();
                Assert.Contains("$pref::Video::resolution = \"1024 768 32\";", File.ReadAllText(folder.SettingsFile));
            }
        }

        [Fact]
        public void VolumesAreFractionsShownAsPercent()
        {
            // Saved so the finally block can put the thread culture back.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // A culture with a decimal comma reads and writes the same fractions.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                using (GameFolder folder = new GameFolder("settings.cs", "$pref::Audio::channelVolume3 = \"0.333\";\n"))
                {
                    TSLConfiguration config = Load();
                    // 0.333 scaled to a percent gives 33.
                    Assert.Equal(33, config.SfxVolumeLevel);
                    config.VoiceVolumeLevel = 29;
                    config.WriteConfiguration();
                    // Written with a dot even under de-DE, whose decimal separator is a comma.
                    Assert.Contains("$pref::Audio::channelVolume4 = \"0.29\";", File.ReadAllText(folder.SettingsFile));
                    Assert.Equal(29, Load().VoiceVolumeLevel);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void FontSizeWritesAllFiveFontPreferences()
        {
            // The default Settings file has messageFontSize Large.
            using (GameFolder folder = new GameFolder())
            {
                TSLConfiguration config = Load();
                Assert.Equal(TSLConfiguration.FontSizeValues.Large, config.FontSize);
                // One property change is expected to rewrite all five font entries.
                config.FontSize = TSLConfiguration.FontSizeValues.Medium;
                config.WriteConfiguration();
                String written = File.ReadAllText(folder.SettingsFile);
                Assert.Contains("$pref::Video::messageFontSize = \"Medium\";", written);
                Assert.Contains("$pref::Video::messageFont = \"messageHudMediumMessageProfile\";", written);
                Assert.Contains("$pref::Video::topicFont = \"GuiMediumTopicTextProfile\";", written);
                Assert.Contains("$pref::Video::topicHighlightFont = \"GuiMediumHighlightTopicTextProfile\";", written);
                Assert.Contains("$pref::Video::subtitleFont = \"GuiMediumSubtitleTextProfile\";", written);
            }
        }

        #endregion

        #region ScreenInfo

        [Fact]
        public void ScreenInfoFiltersAndOrdersModes()
        {
            // No settings script, only a mode list.
            using (new GameFolder(null, null, "1024 768 8\n1920 1080 32\n640 480 16\n1280 1024 32\n1280 720 16\n1366 768 24\n1280 720 32\n1200 700 32\n"))
            {
                ScreenInfo si = new ScreenInfo();
                // The 8-bit mode, 640x480 and 1280x1024 are absent, the duplicate 1280x720 shows
                // once, and the rest come sorted by width and then height.
                Assert.Equal(new[] { "1024x768", "1200x700", "1280x720", "1366x768", "1920x1080" },
                    Enumerable.Range(0, si.ResolutionCount).Select(i => si.GetResolution(i).ToString()));
                // Depths are listed once each in ascending order, and 8 is absent.
                Assert.Equal(new[] { 16, 24, 32 }, Enumerable.Range(0, si.BitDepthCount).Select(si.GetBitDepth));
                Assert.Equal("1024x768", ScreenInfo.CurrentResolution.ToString());
                Assert.Equal(16, ScreenInfo.CurrentBitDepth);
            }
        }

        #endregion

        #region GraphicsPane

        [Theory]
        [InlineData(0, "High", true, true)]
        [InlineData(1, "Medium", false, true)]
        [InlineData(2, "Low", false, false)]
        public void DetailPresetsSetTheEffectBoxes(int index, String level, Boolean secondary, Boolean primaryShadows)
        {
            // No effect entries, so only the preset decides the boxes.
            using (new GameFolder("settings.cs", "// no effects\n"))
            using (ConfigForm form = new ConfigForm())
            {
                ComboBox detailLevelBox = GameFolder.Find<ComboBox>(form, "detailLevelBox");
                // 0 High, 1 Medium, 2 Low. Every preset turns on the four listed boxes; secondary
                // reflections and shadows only on High, primary shadows on High and Medium.
                detailLevelBox.SelectedIndex = index;
                Assert.Equal(index, detailLevelBox.SelectedIndex);
                foreach (String name in new[] { "primaryReflectionsChk", "raindropSplashesChk", "windEffectChk", "grahamsShadowChk" })
                    Assert.True(GameFolder.Find<CheckBox>(form, name).Checked);
                Assert.Equal(secondary, GameFolder.Find<CheckBox>(form, "secondaryReflectionsChk").Checked);
                Assert.Equal(secondary, GameFolder.Find<CheckBox>(form, "secondaryShadowsChk").Checked);
                Assert.Equal(primaryShadows, GameFolder.Find<CheckBox>(form, "primaryShadowsChk").Checked);
                TSLConfiguration config = GameFolder.Field<TSLConfiguration>(form, "tslConfig");
                Assert.Equal(level, config.DetailLevel);
                Assert.Equal(primaryShadows, config.PrimaryShadows);

                GameFolder.Find<CheckBox>(form, "raindropSplashesChk").Checked = false;
                // Changing any effect box after a preset moves the list to index 3, "Custom".
                Assert.Equal(3, detailLevelBox.SelectedIndex);
                Assert.Equal("Custom", config.DetailLevel);
            }
        }

        [Fact]
        public void BitDepthShowsOnlyInFullscreen()
        {
            using (new GameFolder("settings.cs", "$pref::Video::fullScreen = \"1\";\n"))
            using (ConfigForm form = new ConfigForm())
            {
                // Shown so that Visible reflects the controls' own state.
                form.Show();
                ComboBox bitDepthBox = GameFolder.Find<ComboBox>(form, "bitDepthBox");
                Assert.True(bitDepthBox.Visible);
                GameFolder.Find<CheckBox>(form, "fullscreenToggleChk").Checked = false;
                // Leaving fullscreen hides both the depth box and its label.
                Assert.False(bitDepthBox.Visible);
                Assert.False(GameFolder.Find<Label>(form, "bitDepthLbl").Visible);
            }
        }

        #endregion
    }
}
