using System;

namespace BioLayerAdapter
{
    /// <summary>
    /// Callback Event Handler.
    /// </summary>
    public delegate void CallbackEventHandler(object sender, IntPtr ptrID, UIEventType EventType, CallbackEventArgs e);
}
