/*
 * Lists the display's resolutions and colour depths via user32's EnumDisplaySettings, filtered and
 * sorted. The constructor reads the current mode, then each mode index until the call returns
 * zero, passing every mode through ProcessDisplayMode into the two lists. The current mode also
 * goes into CurrentResolution and CurrentBitDepth, which are static, so the last ScreenInfo built
 * sets them for every caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace TSL.ConfigTool
{
    public class ScreenInfo
    {
        public static class NativeFunctions
        {
            public const int ENUM_CURRENT_SETTINGS = -1;
            public const int CDS_UPDATEREGISTRY = 1;
            public const int CDS_TEST = 2;
            public const int DISP_CHANGE_SUCCESSFUL = 0;
            public const int DISP_CHANGE_RESTART = 1;
            public const int DISP_CHANGE_FAILED = -1;

            [DllImport("user32.dll")]
            public static extern int EnumDisplaySettings(string deviceName, int modeNum, ref DEVMODE devMode);

            [DllImport("user32.dll")]
            public static extern int ChangeDisplaySettings(ref DEVMODE devMode, int flags);
        }

        /// <summary>
        /// Stays 0 until a ScreenInfo reads the current mode.
        /// </summary>
        private static int currentBitDepth;
        private List<Resolution> resList = new List<Resolution>();
        private List<int> bitDepthList = new List<int>();

        public ScreenInfo()
        {
            DEVMODE dm = new DEVMODE();
            dm.dmDeviceName = new String(new char[32]);
            dm.dmFormName = new string(new char[32]);
            // dmSize must hold the structure's size before EnumDisplaySettings will fill it.
            dm.dmSize = (short)Marshal.SizeOf(dm);

            // If the current mode cannot be read, both lists stay empty and the statics keep their
            // previous values.
            if (NativeFunctions.EnumDisplaySettings(null, NativeFunctions.ENUM_CURRENT_SETTINGS, ref dm) == 0)
                return;

            ProcessDisplayMode(ref dm, true);

            for (int idx = 0; NativeFunctions.EnumDisplaySettings(null, idx, ref dm) != 0; idx++)
                ProcessDisplayMode(ref dm, false);
        }

        private void ProcessDisplayMode(ref DEVMODE dm, Boolean CurrentRes)
        {
            Resolution tmpRes = new Resolution(dm.dmPelsWidth, dm.dmPelsHeight);

            AddResolution(tmpRes);
            AddBitDepth(dm.dmBitsPerPel);

            if (CurrentRes)
            {
                CurrentResolution = tmpRes;
                // Set even when AddResolution or AddBitDepth filtered the current mode out of its
                // list.
                CurrentBitDepth = dm.dmBitsPerPel;
            }
        }

        private void AddBitDepth(short bitDepth)
        {
            foreach (int depth in bitDepthList)
            {
                if (bitDepth == depth)
                    return;
            }

            // Depths below 16 are dropped; the rest are kept in ascending order, so adding 32 then
            // 16 gives 16, 32.
            if (bitDepth < 16)
                return;

            Boolean isAdded = false;
            for (int i = 0; i < BitDepthCount; i++)
            {
                if (bitDepthList[i] > bitDepth)
                {
                    bitDepthList.Insert(i, bitDepth);
                    isAdded = true;
                    break;
                }
            }
            if (!isAdded)
                bitDepthList.Add(bitDepth);
        }

        private void AddResolution(Resolution newRes)
        {
            foreach (Resolution res in resList)
            {
                if ((res.Width == newRes.Width) && (res.Height == newRes.Height))
                    return;
            }

            // Dropped only when both sides are under 800, so 800x600 passes this test.
            if ((newRes.Width < 800) && (newRes.Height < 800))
                return;

            // Width over height must exceed 1.25: 1280x1024 (exactly 1.25) is dropped, 1024x768
            // (about 1.33) is kept.
            if (((Double)newRes.Width / (Double)newRes.Height) <= 1.25)
                return;

            Boolean isAdded = false;
            for (int i = 0; i < resList.Count; i++)
            {
                // Inserted before the first entry at least as large in both dimensions: 1024x768
                // added to 800x600, 1920x1080 lands between them; with no such entry it is
                // appended.
                if ((resList[i].Width >= newRes.Width) && (resList[i].Height >= newRes.Height))
                {
                    resList.Insert(i, newRes);
                    isAdded = true;
                    break;
                }
            }

            if (!isAdded)
                resList.Add(newRes);
        }

        public int ResolutionCount
        {
            get { return resList.Count; }
        }

        public Resolution GetResolution(int idx)
        {
            return resList[idx];
        }

        public static Resolution CurrentResolution
        {
            get;
            private set;
        }

        public static int CurrentBitDepth
        {
            get
            {
                return currentBitDepth;
            }
            private set
            {
                // Clamps to 16, matching the lower bound AddBitDepth applies to the list.
                if (value < 16)
                    value = 16;
                currentBitDepth = value;
            }
        }

        public int BitDepthCount
        {
            get { return bitDepthList.Count; }
        }

        public int GetBitDepth(int idx)
        {
            return bitDepthList[idx];
        }
    }
}
