/*
 * Keeps one shared Computer instance so the program's file-system calls go through it.
 */
using Microsoft.VisualBasic.Devices;

namespace ImgBurnDC.My {
    internal static class MyProject {
        internal static readonly Computer Computer = new Computer();
    }
}
