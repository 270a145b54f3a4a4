using System;
// For ByVal (from VB code)
using System.Runtime.InteropServices;

namespace LightTest
{
    /* The included Lghtlib class is based on the example vb.net project code from the light library download.
     * */
    // Light library access class
    class Lghtlib
    {
        private const string DLLImportReference = "lghtlb32.dll";

        // DLL Entry Points
        // The library keeps the version string; read the pointer with Marshal.PtrToStringAnsi
        // and do not free it.
        [DllImport(DLLImportReference, EntryPoint = "lightlib_version", ExactSpelling = true)]
        public static extern IntPtr lightlib_version();

        /// <summary>
        /// ExactSpelling makes the runtime bind only the named export, without trying A or W
        /// suffixed variants.
        /// </summary>
        [DllImport(DLLImportReference, EntryPoint = "open_light", ExactSpelling = true)]
        public static extern Int16 open_light();

        [DllImport(DLLImportReference, EntryPoint = "close_light", ExactSpelling = true)]
        public static extern void close_light();

        /// <summary>
        /// Commands travel as 16-bit values, so COMMANDS members are cast to Int16; every code
        /// below fits.
        /// </summary>
        [DllImport(DLLImportReference, EntryPoint = "read_light", ExactSpelling = true)]
        public static extern int read_light(Int16 command, Int16 channel);

        /// <summary>
        /// Unlike command and channel, the value written is a full 32-bit int.
        /// </summary>
        [DllImport(DLLImportReference, EntryPoint = "write_light", ExactSpelling = true)]
        public static extern void write_light(Int16 command, Int16 channel, int value);

        // Constants (from C header)
        public enum COMMANDS
        {
            /// <summary>
            /// These numbers go to the native library unchanged, so each must equal the library's
            /// own command code; do not renumber them.
            /// </summary>
            NUM_UNITS = 7,
            UNIT_TYPE = 8,              // Not Implemented
            VERSION_NUM = 9,
            ENABLE = 10,                // Light Ring Light key input
            READY = 11,                 // <Zero> i.e. key input power off
            RING_LED_MODE = 12,         // Not Implemented Used to choose between non Extended
            // or Extended LED functionality, by
            // Writing the LED Mode Number here.
            // When read, it will return the LED mode
            // number stored in Flash (saved from setup.)
            // Virtual Channel Interface SETUP Mode Sets the newly
            // entered LED Mode to be saved in Flash and then reset's
            // the device. Reads return  the same as RING_MODE_NON_EXT

            RING_ENABLE = 20,           // Virtual Channel Interface RING ENABLE Reads & Writes to the
            // Light Ring LED Enable Virtual Interface.
            RING_POWER = 21,            // Virtual Channel Interface RING POWER Reads & Writes the
            // actual Power, in PWM (MODE NON_EXT=13, MODE EXT = 63)
            // if  RING / AUX2 Share is ON (see note below on
            // RING_SHARE) then this command will be attributed to the
            // AUX2 power instead.
            RING_POWER_MAX = 22,
            RING_WIDTH = 23,            // Virtual Channel Interface RING WIDTH Reads & Writes the
            // Light Ring LED Width Virtual Interface
            // (Number of LEDS on)
            RING_WIDTH_MAX = 24,
            /// <summary>
            /// The control's direction bar tops out at 15 for the basic ring and 31 for the
            /// extended one, matching this range.
            /// </summary>
            RING_DIRECTION = 25,        // Virtual Channel Interface RING DIRECTION Reads & Writes
            // the Light Ring LED Direction Virtual Interface.
            // Based on (0 to 15), or 0 to 31 for extended LED Modes.
            RING_DIRECTION_MAX = 26,
            AUX1_ENABLE = 30,   // Aux1
            AUX1_POWER = 31,    // Aux1
            AUX1_POWER_MAX = 32,    // Aux1
            AUX2_ENABLE = 40,   // Aux2       Note AUX2 ChannelShare only applies
            // to the original 13-bit PWM version
            // (any version number less than 7)
            AUX2_POWER = 41,    // Aux2
            AUX2_POWER_MAX = 42,    // Aux2

            STEP_POSITION = 50,
            STEP_INPUTS = 51,
            STEP_FEED = 52,
            STEP_ACCEL = 53,
            STEP_DECEL = 54,
            STEP_KV = 55,
            STEP_VFF = 56,
            LIMIT_POSITION = 57,
            NUM_STEPPERS = 58,

            // Focusing commands
            FOCUS_CAPTURE = 60,
            FOCUS_NUMBER = 61,  // Window Number (1,2)
            FOCUS_STATE = 62,
            FOCUS_THRESHOLD = 63,
        }
    }
}
