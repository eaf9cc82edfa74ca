/*
 * Creates a throwaway folder under the temp path with a game subfolder, an optional settings
 * script and a display mode list, then makes it the process's current directory. Dispose switches
 * back and deletes the whole tree. The current directory is process-wide state, so each instance
 * changes it for all code running at the time. The static helpers let tests reach inside forms:
 * they find a named control at any depth, read a private instance field, or call a protected On
 * method as the control's own input handling would.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace TSL.ConfigTool.Tests
{
    /// <summary>
    /// A temporary working folder holding game/ and displaymodes.txt, made the current directory
    /// while the test runs, as the program finds both in its working folder.
    /// </summary>
    public class GameFolder : IDisposable
    {
        /// <summary>
        /// Default settings.cs text, one assignment per line, each ending in a newline.
        /// AcceptWritesEveryPreferenceAndCloses splits this on '\n' and compares it with the
        /// written file line for line, so every entry must be a whole line that the program writes
        /// back unchanged.
        /// </summary>
        public const String Settings =
            "$pref::Video::fullScreen = \"0\";\n" +
            "$pref::Video::resolution = \"1920 1080 16\";\n" +
            "$pref::Video::detailLevel = \"Low\";\n" +
            "$pref::Video::reflections = \"1\";\n" +
            "$pref::Video::secondaryReflections = \"0\";\n" +
            "$pref::Video::RainCollision = \"1\";\n" +
            "$pref::Video::WindEffectPrecip = \"1\";\n" +
            "$pref::Video::playerShadows = \"1\";\n" +
            "$pref::Video::NPCShadows = \"0\";\n" +
            "$pref::Video::BGCharShadows = \"0\";\n" +
            "$pref::Video::messageFontSize = \"Large\";\n" +
            "$pref::Video::messageFont = \"messageHudLargeMessageProfile\";\n" +
            "$pref::Video::topicFont = \"GuiLargeTopicTextProfile\";\n" +
            "$pref::Video::topicHighlightFont = \"GuiLargeHighlightTopicTextProfile\";\n" +
            "$pref::Video::subtitleFont = \"GuiLargeSubtitleTextProfile\";\n" +
            "$pref::Audio::masterVolume = \"0.8\";\n" +
            "$pref::Audio::channelVolume1 = \"0.7\";\n" +
            "$pref::Audio::channelVolume3 = \"0.5\";\n" +
            "$pref::Audio::channelVolume4 = \"0.25\";\n" +
            "$pref::Audio::narrator = \"1\";\n" +
            "$pref::Audio::dialogueText = \"0\";\n" +
            "$pref::Audio::shortNarrations = \"1\";\n";

        /// <summary>
        /// One "width height depth" per line; 1920x1080 is listed twice with different depths.
        /// </summary>
        public const String Modes = "1280 720 32\n1024 768 32\n1920 1080 32\n1920 1080 16\n";

        /// <summary>
        /// Field initializers run before the constructor body, so this holds the directory from
        /// before SetCurrentDirectory moves into Root.
        /// </summary>
        private String oldDirectory = Directory.GetCurrentDirectory();

        /// <summary>
        /// A null fileName skips the settings script, and content is then unused; displaymodes.txt
        /// is written in every case.
        /// </summary>
        public GameFolder(String fileName = "settings.cs", String content = Settings, String modes = Modes)
        {
            // A random name keeps folders from separate tests apart.
            Root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(Root, "game"));
            if (fileName != null)
                File.WriteAllText(Path.Combine(Root, "game", fileName), content);
            File.WriteAllText(Path.Combine(Root, "displaymodes.txt"), modes);
            // Switched last, after every file exists.
            Directory.SetCurrentDirectory(Root);
        }

        public String Root { get; private set; }

        /// <summary>
        /// Always game/settings.cs, whatever fileName was given: with "defaults.cs" it names a file
        /// that does not exist yet.
        /// </summary>
        public String SettingsFile
        {
            get { return Path.Combine(Root, "game", "settings.cs"); }
        }

        /// <summary>
        /// Windows cannot delete the current directory, so the old directory is restored before the
        /// recursive delete.
        /// </summary>
        public void Dispose()
        {
            Directory.SetCurrentDirectory(oldDirectory);
            Directory.Delete(Root, true);
        }

        /// <summary>
        /// Searches all descendants; [0] takes the first match and throws when nothing has that
        /// name.
        /// </summary>
        public static T Find<T>(Control root, String name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }

        public static T Field<T>(Object owner, String name)
        {
            // NonPublic | Instance finds private fields declared on the runtime type, and the cast
            // must match the field's type.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Raises a control's event through its protected On method, as a user's action would.
        /// </summary>
        public static void Raise(Control control, String method, EventArgs e)
        {
            MethodInfo on = null;
            // Climbs from the runtime type through its base types until a match is found; the
            // parameter type must equal e's runtime type exactly, e.g. MouseEventArgs for
            // OnMouseClick.
            for (Type t = control.GetType(); on == null; t = t.BaseType)
                on = t.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { e.GetType() }, null);
            // Exceptions thrown by the handler arrive wrapped in a TargetInvocationException.
            on.Invoke(control, new Object[] { e });
        }
    }
}
