/*
 * Declares the callback signature that receives a sender and SyncEventArgs.
 */
namespace BioLayerAdapter
{
    public delegate void SyncCallbackEventHandler(object sender, SyncEventArgs e);
}
