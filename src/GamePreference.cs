/*
 * Holds one name/value pair, built directly or parsed from a script line.
 */
using System;

namespace TSL.ConfigTool
{
    public class GamePreference
    {
        public GamePreference(String name, String value)
        {
            this.Name = name;
            this.Value = value;
        }

        /// <summary>
        /// Expects one space on each side of '=' and a trailing ';': $a = "1"; gives Name "$a" and
        /// Value "1", and $a = 1; gives "1" too. A missing '=' throws ArgumentOutOfRangeException.
        /// </summary>
        public GamePreference(String rawLine)
        {
            int idx = rawLine.IndexOf('=');
            Name = rawLine.Substring(0, idx - 1);
            if (rawLine.IndexOf('\"') == -1)
                Value = rawLine.Substring(idx + 2, rawLine.Length - (idx + 3));
            else
            {
                int quoteIdx = rawLine.IndexOf('\"');
                Value = rawLine.Substring(quoteIdx + 1, rawLine.Length - (quoteIdx + 3));
            }
        }

        public String Name
        {
            get;
            set;
        }
        public String Value 
        {
            get;
            set;
        }
    } 
}
