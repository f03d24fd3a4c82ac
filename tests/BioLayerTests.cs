/*
 * These xUnit tests pin down how BioLayer relays events and tracks its instances. UI and sync
 * callbacks reach every subscriber with the same argument objects and the layer as sender, and
 * raising with no subscriber does nothing. Calling raise_EventCallback directly passes on whatever
 * sender it is handed. The shortcut types default to a ratio of 1 and empty strings, and the
 * static Find lookup resolves a layer's ID until the layer is disposed.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace BioLayerAdapter.Tests
{
    public class BioLayerTests
    {
        /// <summary>
        /// Subclass that calls raise_EventCallback directly, letting a test choose a sender other
        /// than the layer itself.
        /// </summary>
        private class RaisingLayer : BioLayer
        {
            public void Raise(object sender, IntPtr ptrID, UIEventType eventType, CallbackEventArgs e)
            {
                raise_EventCallback(sender, ptrID, eventType, e);
            }
        }

        private static CallbackEventArgs ModeArgs()
        {
            return new CallbackEventArgs(UIOptionType.UI_OPTION_MODE, ContextType.CONTEXT_SINT32, false, null, (int)UIModeType.UI_MODE_ENROLL, IntPtr.Zero);
        }

        [Fact]
        public void EventCallback_ReachesEverySubscriberUnchanged()
        {
            var layer = new BioLayer();
            var args = ModeArgs();
            var seen = new List<(object, IntPtr, UIEventType, CallbackEventArgs)>();
            layer.EventCallback += (s, id, t, e) => seen.Add((s, id, t, e));
            // The same lambda is added twice, so the count of 2 shows that each subscription is
            // invoked, not just the first.
            layer.EventCallback += (s, id, t, e) => seen.Add((s, id, t, e));

            layer.OnEventCallback((IntPtr)42, UIEventType.UI_EVENT_TYPE_SET_OPTION, args);

            Assert.Equal(2, seen.Count);
            Assert.All(seen, call =>
            {
                Assert.Same(layer, call.Item1);
                Assert.Equal((IntPtr)42, call.Item2);
                Assert.Equal(UIEventType.UI_EVENT_TYPE_SET_OPTION, call.Item3);
                // Assert.Same, not Equal, checks that handlers receive the very args instance
                // passed in.
                Assert.Same(args, call.Item4);
            });
        }

        [Fact]
        public void Callbacks_WithNoSubscriber_DoNothing()
        {
            var layer = new BioLayer();

            // There are no asserts here: the test passes as long as neither call throws while
            // nothing is subscribed.
            layer.OnEventCallback((IntPtr)1, UIEventType.UI_EVENT_TYPE_SHOW, ModeArgs());
            layer.OnSyncCallback(new SyncEventArgs(SyncEventType.SYNC_EVENT_TYPE_PROCESS_BEGIN, SyncOperationType.SYNC_OPERATION_TYPE_INIT, 0, SyncErrorType.SYNC_ERROR_TYPE_SUCCESS));
        }

        [Fact]
        public void RaiseEventCallback_ForwardsTheSenderItIsGiven()
        {
            var layer = new RaisingLayer();
            var other = new object();
            object sender = null;
            layer.EventCallback += (s, id, t, e) => sender = s;

            layer.Raise(other, (IntPtr)7, UIEventType.UI_EVENT_TYPE_PREPARE, ModeArgs());

            Assert.Same(other, sender);
        }

        [Fact]
        public void SyncCallback_HandsTheSameArgsWithTheLayerAsSender()
        {
            var layer = new BioLayer();
            var args = new SyncEventArgs(SyncEventType.SYNC_EVENT_TYPE_PROCESS_PROGRESS, SyncOperationType.SYNC_OPERATION_TYPE_SYNCHRONIZE, 50, SyncErrorType.SYNC_ERROR_TYPE_INPROGRESS);
            object sender = null;
            SyncEventArgs received = null;
            layer.SyncCallback += (s, e) => { sender = s; received = e; };

            layer.OnSyncCallback(args);

            Assert.Same(layer, sender);
            Assert.Same(args, received);
        }

        [Fact]
        public void DefaultShortcuts_HaveRatioOneAndEmptyStrings()
        {
            var web = new WEBShortcut();
            var local = new LOCALShortcut();
            var action = new ACTIONShortcut();
            var index = new WEBShortcutIndex();

            Assert.Equal(new uint[] { 1, 1, 1, 1 }, new[] { web.Ratio, local.Ratio, action.Ratio, index.Ratio });
            Assert.All(new[] { web.Url, web.FullAddr, web.IconRef, web.Tip, web.Guid, local.Path, local.IconRef, local.Tip, action.IconRef, action.Tip, index.Guid },
                s => Assert.Equal("", s));
        }

        [Fact]
        public void Find_MapsTheIdToTheLayerUntilDisposed()
        {
            var layer = new BioLayer();
            IntPtr id = IntPtr.Zero;
            // The loop probes IDs 1 to 9999 and stops at the first one Find maps to this layer,
            // since layers created earlier in the process may already hold lower IDs.
            for (int i = 1; i < 10000 && id == IntPtr.Zero; i++)
            {
                if (BioLayer.Find((IntPtr)i) == layer)
                {
                    id = (IntPtr)i;
                }
            }

            Assert.NotEqual(IntPtr.Zero, id);
            // Find(IntPtr.Zero) is expected to be null, which is what lets zero serve as the
            // loop's not-found marker.
            Assert.Null(BioLayer.Find(IntPtr.Zero));

            layer.Dispose();
            // Disposing twice checks that a second Dispose does not throw.
            layer.Dispose();

            Assert.Null(BioLayer.Find(id));
        }
    }
}
