/* Stand-in for the lighting controller's native library lghtlb32.dll and the controller behind
 * it, which are a device and its driver and are not rebuilt here. It exports only what
 * LightTest calls (open_light, read_light, write_light) and holds one value per command:
 * write_light stores it and read_light returns the value last stored (0 if none).
 * Settings, from the environment:
 *   LIGHTLIB_UNIT_TYPE  unit type in register 8 (default 1)
 *   LIGHTLIB_STEPPERS   stepper count in register 58 (default 0)
 *   LIGHTLIB_OFFLINE    when set, open_light fails as with no controller attached
 * Registers 32 and 42 (aux power maxima) start at 255, and 11 (Ready) at 1.
 * Built with gcc as liblghtlb32.so beside LightTest.exe, where Mono's DllImport finds it.
 */
#include <stdlib.h>

static int registers[65536];

static int setting(const char *name, int fallback)
{
    const char *value = getenv(name);
    return value != NULL && *value != '\0' ? atoi(value) : fallback;
}

__attribute__((constructor)) static void power_on(void)
{
    registers[8] = setting("LIGHTLIB_UNIT_TYPE", 1);
    registers[58] = setting("LIGHTLIB_STEPPERS", 0);
    registers[32] = 255;
    registers[42] = 255;
    registers[11] = 1;
}

short open_light(void)
{
    return getenv("LIGHTLIB_OFFLINE") != NULL ? 1 : 0;
}

int read_light(short command, short channel)
{
    (void)channel;
    return registers[(unsigned short)command];
}

void write_light(short command, short channel, int value)
{
    (void)channel;
    registers[(unsigned short)command] = value;
}
