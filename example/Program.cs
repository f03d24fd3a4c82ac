/*
 * Drives a BioLayer by hand the way the native layer would. It subscribes console handlers to the
 * UI and sync events and checks that ID 1 resolves back to this layer. It then raises a mode and a
 * feedback option, followed by a begin, midway and end sync sequence. Finally it disposes the
 * layer and looks the ID up again.
 */
using System;
using BioLayerAdapter;

// Plays the native layer's part: it is handed the layer's ID and raises its UI and sync events.
var layer = new BioLayer();
layer.EventCallback += (sender, ptrID, eventType, e) =>
    Console.WriteLine($"UI event: sender={sender.GetType().Name} ptrID={ptrID} event={eventType} option={e.OptionType} data={e.DataType} value={e.Data_sint32}");
layer.SyncCallback += (sender, e) =>
    Console.WriteLine($"Sync event: sender={sender.GetType().Name} event={e.EventType} operation={e.OperationType} progress={e.Progress} error={e.ErrorType}");

// The first BioLayer of a process gets ID 1.
IntPtr id = (IntPtr)1;
Console.WriteLine($"Find(1) is this layer: {ReferenceEquals(BioLayer.Find(id), layer)}");

layer.OnEventCallback(id, UIEventType.UI_EVENT_TYPE_SET_OPTION,
    new CallbackEventArgs(UIOptionType.UI_OPTION_MODE, ContextType.CONTEXT_SINT32, false, null, (int)UIModeType.UI_MODE_VERIFY, IntPtr.Zero));
layer.OnEventCallback(id, UIEventType.UI_EVENT_TYPE_SET_OPTION,
    new CallbackEventArgs(UIOptionType.UI_OPTION_FEEDBACK, ContextType.CONTEXT_SINT32, false, null, (int)UIFeedbackType.UI_FEEDBACK_PUTFINGER, IntPtr.Zero));

// Progress runs 0, 50, 100 across begin, progress and end, and the error type stays in-progress
// until the end event reports success.
layer.OnSyncCallback(new SyncEventArgs(SyncEventType.SYNC_EVENT_TYPE_PROCESS_BEGIN, SyncOperationType.SYNC_OPERATION_TYPE_SYNCHRONIZE, 0, SyncErrorType.SYNC_ERROR_TYPE_INPROGRESS));
layer.OnSyncCallback(new SyncEventArgs(SyncEventType.SYNC_EVENT_TYPE_PROCESS_PROGRESS, SyncOperationType.SYNC_OPERATION_TYPE_SYNCHRONIZE, 50, SyncErrorType.SYNC_ERROR_TYPE_INPROGRESS));
layer.OnSyncCallback(new SyncEventArgs(SyncEventType.SYNC_EVENT_TYPE_PROCESS_END, SyncOperationType.SYNC_OPERATION_TYPE_SYNCHRONIZE, 100, SyncErrorType.SYNC_ERROR_TYPE_SUCCESS));

layer.Dispose();
// The null-conditional and ?? print "null" when Find no longer returns a layer for the ID after
// Dispose.
Console.WriteLine($"After Dispose, Find(1) gives: {BioLayer.Find(id)?.ToString() ?? "null"}");
