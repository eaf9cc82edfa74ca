/*
 * Stand-in for the Windows display API (user32.dll), built into libuser32.so beside
 * TSL.ConfigTool.exe so that Mono loads it for DllImport("user32.dll"). Only
 * EnumDisplaySettings, which ScreenInfo calls, is here.
 *
 * The display modes come from displaymodes.txt in the working folder: one mode a line,
 * "width height bits". The first such line is the current mode (ENUM_CURRENT_SETTINGS),
 * the next lines are modes 0, 1, 2, ... in order. Lines that are not three numbers, such
 * as comments, are skipped.
 */
#include <stdio.h>
#include <stdint.h>
#include <string.h>

#define ENUM_CURRENT_SETTINGS -1

/* Offsets of the fields that are filled, in the 156-byte DEVMODE of src/DEVMODE.cs. */
#define DM_BITS_PER_PEL 104
#define DM_PELS_WIDTH 108
#define DM_PELS_HEIGHT 112

/* Returns nonzero and fills devMode when the mode exists, else 0. */
int EnumDisplaySettings(const char *deviceName, int modeNum, unsigned char *devMode)
{
	FILE *file;
	char line[256];
	int index = -1;
	int width, height, bits;

	if (modeNum < ENUM_CURRENT_SETTINGS)
		return 0;
	file = fopen("displaymodes.txt", "r");
	if (file == NULL)
		return 0;

	while (fgets(line, sizeof(line), file) != NULL)
	{
		if (sscanf(line, "%d %d %d", &width, &height, &bits) != 3)
			continue;
		if (index++ == modeNum)
		{
			int16_t bitsPerPel = (int16_t)bits;
			int32_t pelsWidth = width, pelsHeight = height;

			memcpy(devMode + DM_BITS_PER_PEL, &bitsPerPel, sizeof(bitsPerPel));
			memcpy(devMode + DM_PELS_WIDTH, &pelsWidth, sizeof(pelsWidth));
			memcpy(devMode + DM_PELS_HEIGHT, &pelsHeight, sizeof(pelsHeight));
			fclose(file);
			return 1;
		}
	}
	fclose(file);
	return 0;
}
