/*
 * Managed layout of the Win32 DEVMODE structure for platform invoke. The struct uses default
 * sequential layout, so field order and sizes must match the native structure.
 */
using System;
using System.Runtime.InteropServices;

public struct DEVMODE
{
    /// <summary>
    /// ByValTStr embeds a fixed 32-character buffer inline rather than a string pointer.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
    public string dmDeviceName;
    public Int16 dmSpecVersion;
    public Int16 dmDriverVersion;
    /// <summary>
    /// Native callers expect dmSize to hold this structure's byte size, usually taken from
    /// Marshal.SizeOf, before the call.
    /// </summary>
    public Int16 dmSize;
    public Int16 dmDriverExtra;
    public Int32 dmFields;

    public Int16 dmOrientation;
    public Int16 dmPaperSize;
    public Int16 dmPaperLength;
    public Int16 dmPaperWidth;
    public Int16 dmScale;
    public Int16 dmCopies;
    public Int16 dmDefaultSource;
    public Int16 dmPrintQuality;
    public Int16 dmColor;
    public Int16 dmDuplex;
    public Int16 dmYResolution;
    public Int16 dmTTOption;
    public Int16 dmCollate;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
    public string dmFormName;
    public Int16 dmLogPixels;
    public Int16 dmBitsPerPel;
    public int dmPelsWidth;
    public int dmPelsHeight;

    public int dmDisplayFlags;
    public int dmDisplayFrequency;
    public int dmICMMethod;
    public int dmICMIntent;
    public int dmMediaType;
    public int dmDitherType;
    public int dmReserved1;
    public int dmReserved2;
    public int dmPanningWidth;
    public int dmPanningHeight;
}
