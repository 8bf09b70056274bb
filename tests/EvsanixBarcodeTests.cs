/*
 * Checks that combined Checksum and CompositeType flag values survive conversion to a Java enum
 * set and back, how Java enum constants map to CompositeFlag, and how native capture callbacks are
 * forwarded to C# events. Each round-trip test converts a value to a set and back and expects
 * exactly the same bits, including the empty value. The listener tests take one implementor from
 * empty to subscribed. They also take EventHelper from its first registration to the removal of
 * its last handler, when the shared weak reference is cleared.
 */
using System;
using Evsanix.DataCapture.Barcode.Additions;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Core.Additions;
using Xunit;

namespace NAVIGATER.Tests
{
    public class EvsanixBarcodeTests
    {
        [Fact]
        public void ChecksumFlagsRoundTripThroughAJavaEnumSet()
        {
            var flags = Checksum.Mod10 | Checksum.Mod43 | Checksum.Mod16;
            // Three flags are set at once, so the round trip must keep every bit and not only the
            // first member it finds.
            Assert.Equal(flags, flags.GetEnumSet().GetChecksum());
            // None has no bits, so its set is empty and must come back as None.
            Assert.Equal(Checksum.None, Checksum.None.GetEnumSet().GetChecksum());
        }

        [Fact]
        public void SixOrMoreChecksumsRoundTripThroughAJavaEnumSet()
        {
            // Six members here, then eight when Mod43 and Mod16 are added, check that larger sets
            // convert without dropping members.
            var six = Checksum.Mod10 | Checksum.Mod11 | Checksum.Mod47 | Checksum.Mod103 | Checksum.Mod10AndMod10 | Checksum.Mod10AndMod11;
            Assert.Equal(six, six.GetEnumSet().GetChecksum());
            var all = six | Checksum.Mod43 | Checksum.Mod16;
            Assert.Equal(all, all.GetEnumSet().GetChecksum());
        }

        [Fact]
        public void CompositeTypesRoundTripThroughAJavaEnumSet()
        {
            var all = CompositeType.A | CompositeType.B | CompositeType.C;
            Assert.Equal(all, all.GetEnumSet().GetCompositeType());
            Assert.Equal(CompositeType.B, CompositeType.B.GetEnumSet().GetCompositeType());
            // Zero is not a named member, but the empty set must still come back as zero.
            Assert.Equal((CompositeType)0, ((CompositeType)0).GetEnumSet().GetCompositeType());
        }

        [Fact]
        public void CompositeFlagMapsJavaConstantsAndDefaultsToNone()
        {
            Assert.Equal(CompositeFlag.Linked, CompositeFlagInternal.Linked.GetCompositeFlag());
            Assert.Equal(CompositeFlag.Gs1TypeC, CompositeFlagInternal.Gs1TypeC.GetCompositeFlag());
            // A constant from a different Java enum falls back to CompositeFlag.None instead of
            // throwing.
            Assert.Equal(CompositeFlag.None, ChecksumInternal.Mod10.GetCompositeFlag());
            // Only a null receiver throws, and it throws ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => ((Java.Lang.Enum)null).GetCompositeFlag());
        }

        [Fact]
        public void ListenerEventsReachHandlersWithTheOwnerAsSender()
        {
            var owner = new object();
            var listener = new IBarcodeCaptureListenerImplementor(owner);
            // A fresh implementor has no handlers, so __IsEmpty reports true.
            Assert.True(IBarcodeCaptureListenerImplementor.__IsEmpty(listener));
            object sender = null;
            listener.OnObservationStoppedHandler += (s, e) => sender = s;
            // Only the stopped handler is attached, so the scanned callback must be ignored
            // without throwing.
            listener.OnObservationStopped(null);
            listener.OnBarcodeScanned(null, null, null);
            // Handlers receive as sender the owner given to the constructor, not the implementor
            // itself.
            Assert.Same(owner, sender);
            Assert.False(IBarcodeCaptureListenerImplementor.__IsEmpty(listener));
        }

        [Fact]
        public void EventHelperRegistersOneListenerAndUnsetsItWhenEmpty()
        {
            WeakReference reference = null;
            int set = 0, unset = 0;
            EventHandler<ObservationStartedEventArgs> first = (s, e) => { }, second = (s, e) => { };
            // Both handlers go through the same reference, and the set callback counts
            // registrations. A count of 1 shows that the second call reused the existing
            // implementor.
            foreach (var handler in new[] { first, second })
                EventHelper.AddEventHandler<IBarcodeCaptureListener, IBarcodeCaptureListenerImplementor>(ref reference,
                    () => new IBarcodeCaptureListenerImplementor(this), l => set++, l => l.OnObservationStartedHandler += handler);
            Assert.Equal(1, set);

            EventHelper.RemoveEventHandler<IBarcodeCaptureListener, IBarcodeCaptureListenerImplementor>(ref reference,
                IBarcodeCaptureListenerImplementor.__IsEmpty, l => unset++, l => l.OnObservationStartedHandler -= first);
            // The implementor still holds the second handler, so it is not empty and unset is not
            // called.
            Assert.Equal(0, unset);
            EventHelper.RemoveEventHandler<IBarcodeCaptureListener, IBarcodeCaptureListenerImplementor>(ref reference,
                IBarcodeCaptureListenerImplementor.__IsEmpty, l => unset++, l => l.OnObservationStartedHandler -= second);
            Assert.Equal(1, unset);
            // Removing the last handler leaves the implementor empty, which calls unset once and
            // clears the weak reference.
            Assert.Null(reference);
        }
    }
}
