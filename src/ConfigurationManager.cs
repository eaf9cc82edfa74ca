/*
 * Finds the game's script folder, loads its preference assignments into a table keyed by name,
 * lets callers replace entries, and writes the table back to settings.cs. LoadConfiguration must
 * run first, since it sets gameDirectory for WriteConfigurationFile and fills both tables.
 * originalPrefs is a snapshot of the last load or save, which PreferencesModified compares with
 * the live table.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace TSL.ConfigTool
{
    public class ConfigurationManager
    {
        /// <summary>
        /// Live preferences keyed by full name, such as "$pref::Video::fullScreen".
        /// </summary>
        private Hashtable prefTable = new Hashtable();
        /// <summary>
        /// Snapshot of the last load or save, sharing objects with prefTable; edits must replace
        /// objects through SetPreference, not change Value in place, or PreferencesModified misses
        /// them.
        /// </summary>
        private Hashtable originalPrefs = new Hashtable();
        /// <summary>
        /// Empty until a folder is found; once set it ends in a separator, so file names are
        /// appended directly.
        /// </summary>
        private String gameDirectory = "";

        internal void LoadConfiguration()
        {
            Microsoft.Win32.RegistryKey TGEKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
                @"Software\Phoenix Online\The Silver Lining");

            gameDirectory = "";
            // The game folder under the working directory wins over the registry's InstallDir.
            if (Directory.Exists(Directory.GetCurrentDirectory() + Path.DirectorySeparatorChar + "game"))
                gameDirectory = Directory.GetCurrentDirectory() + Path.DirectorySeparatorChar + "game" + Path.DirectorySeparatorChar;
            else if (TGEKey != null && TGEKey.GetValue("InstallDir") != null)
            {
                // Path.Combine adds the separator when InstallDir does not end in one.
                if (Directory.Exists(Path.Combine(TGEKey.GetValue("InstallDir").ToString(), "game")))
                    gameDirectory = Path.Combine(TGEKey.GetValue("InstallDir").ToString(), "game") + Path.DirectorySeparatorChar;
            }
            if (TGEKey != null)
                TGEKey.Close();

            // On failure the tables are untouched and LoadedDefaults keeps its last value.
            if (gameDirectory == "")
            {
                MessageBox.Show("Could not find TSL scripts directory", "Directory not found",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A saved settings.cs wins; defaults.cs is the fallback, and LoadedDefaults tells
            // TSLConfiguration which was read.
            if (File.Exists(gameDirectory + "settings.cs"))
            {
                LoadConfigurationFile(gameDirectory + "settings.cs");
                LoadedDefaults = false;
            }
            else if (File.Exists(gameDirectory + "defaults.cs"))
            {
                LoadConfigurationFile(gameDirectory + "defaults.cs");
                LoadedDefaults = true;
            }
            else
            {
                MessageBox.Show("Could not find TSL configuration data at " + gameDirectory, "Error loading configuration",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        public Boolean LoadedDefaults
        {
            get;
            private set;
        }

        /// <summary>
        /// Only trimmed lines starting with '$' are parsed. A line the parser rejects is skipped,
        /// and a name read again takes its later value, as in the game's own script.
        /// </summary>
        private void LoadConfigurationFile(String fileName)
        {
            StreamReader reader;

            try
            {
                reader = new StreamReader(new FileStream(fileName, FileMode.Open, FileAccess.Read));
            }
            catch (Exception e)
            {
                MessageBox.Show("Failed to open input file at " + fileName + ": " + e.Message, "Error loading configuration",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Rethrown after the message, so the error reaches LoadConfiguration's caller.
                throw;
            }
            try
            {
                // Any exception other than the parser's ends the loop; entries read so far are
                // kept and the reader is still closed.
                while (!reader.EndOfStream)
                {
                    String curLine = reader.ReadLine().Trim();
                    if (curLine.Length == 0)
                        continue;
                    if (curLine[0] != '$')
                        continue;

                    GamePreference curPref;
                    try
                    {
                        // Throws for a line without '='.
                        curPref = new GamePreference(curLine);
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        continue;
                    }
                    prefTable[curPref.Name] = curPref;
                    originalPrefs[curPref.Name] = curPref;
                }
            }
            catch
            {
            }
            finally
            {
                reader.Close();
            }
        }

        public void WriteConfigurationFile()
        {
            if (gameDirectory == "")
                return;

            StreamWriter writer;
            try
            {
                // FileMode.Create truncates any existing settings.cs.
                writer = new StreamWriter(new FileStream(gameDirectory + "settings.cs", FileMode.Create));
            }
            catch
            {
                MessageBox.Show("Failed to write settings file", "Error saving configuration",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Written as Name = "Value";, the quoted form GamePreference parses back; Hashtable
            // order is unspecified, so line order can change between saves.
            foreach (DictionaryEntry pair in prefTable)
            {
                GamePreference curPref = (GamePreference)(pair.Value);
                writer.WriteLine(curPref.Name + " = \"" + curPref.Value + "\";");
                writer.Flush();
            }
            writer.Close();

            // Rebuilt only after a successful write, which makes PreferencesModified false; if
            // opening failed it stays as it was.
            originalPrefs = new Hashtable();
            foreach (DictionaryEntry pair in prefTable)
            {
                GamePreference curPref = (GamePreference)(pair.Value);
                originalPrefs.Add(curPref.Name, curPref);
            }
        }

        public GamePreference GetPreference(String prefName)
        {
            return (GamePreference)(prefTable[prefName]);
        }

        public void SetPreference(GamePreference pref)
        {
            // Replaces an existing entry; a new name is added, raising the count
            // PreferencesModified checks.
            if (prefTable[pref.Name] != null)
                prefTable.Remove(pref.Name);
            prefTable.Add(pref.Name, pref);
        }

        public Boolean PreferencesModified
        {
            get
            {
                // A count mismatch means names were added; otherwise values are compared as
                // strings, so "1" and "1.0" differ.
                if (originalPrefs.Count != prefTable.Count)
                    return true;

                foreach (DictionaryEntry pair in originalPrefs)
                {
                    GamePreference curPref = (GamePreference)(pair.Value);
                    if (GetPreference(curPref.Name).Value != curPref.Value)
                        return true;
                }
                return false;
            }
        }
    }
}
