using System;
using System.Runtime.InteropServices;

namespace BioLayerAdapter
{
    /// <summary>
    /// The Windows call that frees a module loaded with LoadLibrary.
    /// </summary>
    internal static class NativeMethods
    {
        [DllImport("kernel32")]
        internal static extern bool FreeLibrary(IntPtr hModule);
    }
}
