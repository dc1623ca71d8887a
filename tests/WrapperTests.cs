/*
 * Checks the wrapper on its own, with no control activated on it. Any call then throws
 * AxHost.InvalidActiveXStateException, whose text is "Invoke:" plus the method name, both for
 * methods that return a status and for void ones. A multicaster built on the control turns each
 * callback of the event interface into the matching wrapper event, with the control as sender and
 * the arguments passed through. Handlers on these events are added and removed one at a time, as
 * with ordinary .NET events.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using AxGALDELIOMotionIOLib;
using Xunit;

namespace AxGALDELIOMotionIOLib.Tests
{
    public class WrapperTests
    {
        [Fact]
        public void CallWithoutControlThrowsNamingTheMethod()
        {
            using (AxGALDELIOMotionIO control = new AxGALDELIOMotionIO())
            {
                double velocity = 0;
                AxHost.InvalidActiveXStateException e = Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.GetAxisVelocity(2, ref velocity));
                Assert.Equal("Invoke:GetAxisVelocity", e.ToString());
                e = Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.AboutBox());
                Assert.Equal("Invoke:AboutBox", e.ToString());
            }
        }

        [Fact]
        public void EachCallbackRaisesItsEventWithItsArguments()
        {
            using (AxGALDELIOMotionIO control = new AxGALDELIOMotionIO())
            {
                AxGALDELIOMotionIOEventMulticaster sink = new AxGALDELIOMotionIOEventMulticaster(control);
                List<object> seen = new List<object>();
                // Assert.Same checks that the sender is the control, not the multicaster that
                // received the callback.
                control.GALDELIOMotionIO_EventTriggered += (s, e) => { Assert.Same(control, s); seen.Add(e.lEventType + "," + e.lEventCode); };
                control.GALDELIOMotionIO_TransactionFinished += (s, e) => { Assert.Same(control, s); seen.Add(e.ulTransactionId); };
                control.GALDELIOMotionIO_ItemValueChanged += (s, e) => { Assert.Same(control, s); seen.Add(e.lItemID + "," + e.fNewValue); };
                control.GALDELIOMotionIO_PositionChanging += (s, e) => { Assert.Same(control, s); seen.Add("~" + e.lPositionMask + "," + e.fX + "," + e.fY + "," + e.fZ + "," + e.fZ1 + "," + e.fZ2 + "," + e.fZ3); };
                control.GALDELIOMotionIO_PositionChanged += (s, e) => { Assert.Same(control, s); seen.Add("=" + e.lPositionMask + "," + e.fX + "," + e.fY + "," + e.fZ + "," + e.fZ1 + "," + e.fZ2 + "," + e.fZ3); };
                control.GALDELIOMotionIO_InlineProcessControlFinished += (s, e) => { Assert.Same(control, s); seen.Add(e.lPadId + ":" + e.lResult); };

                sink.GALDELIOMotionIO_EventTriggered(3, -7);
                // 4000000000 is above the largest int, so the expected uint shows the id passes
                // through unsigned.
                sink.GALDELIOMotionIO_TransactionFinished(4000000000u);
                sink.GALDELIOMotionIO_ItemValueChanged(11, 2.5);
                sink.GALDELIOMotionIO_PositionChanging(5, 1, 2, 3, 4, 5, 6);
                sink.GALDELIOMotionIO_PositionChanged(63, 7, 8, 9, 10, 11, 12);
                sink.GALDELIOMotionIO_InlineProcessControlFinished(21, 22);

                Assert.Equal(new object[] { "3,-7", 4000000000u, "11,2.5", "~5,1,2,3,4,5,6", "=63,7,8,9,10,11,12", "21:22" }, seen);
            }
        }

        [Fact]
        public void HandlersAreAddedAndRemovedOneAtATime()
        {
            using (AxGALDELIOMotionIO control = new AxGALDELIOMotionIO())
            {
                AxGALDELIOMotionIOEventMulticaster sink = new AxGALDELIOMotionIOEventMulticaster(control);
                // Raising an event while no handler is attached must not throw.
                sink.GALDELIOMotionIO_TransactionFinished(1);
                int calls = 0;
                _DLPKFMotionIOEvents_GALDELIOMotionIO_TransactionFinishedEventHandler handler = (s, e) => calls++;
                // The same handler added twice runs twice; removing it twice leaves none, so the
                // last callback adds no call.
                control.GALDELIOMotionIO_TransactionFinished += handler;
                control.GALDELIOMotionIO_TransactionFinished += handler;
                sink.GALDELIOMotionIO_TransactionFinished(2);
                Assert.Equal(2, calls);
                control.GALDELIOMotionIO_TransactionFinished -= handler;
                control.GALDELIOMotionIO_TransactionFinished -= handler;
                sink.GALDELIOMotionIO_TransactionFinished(3);
                Assert.Equal(2, calls);
            }
        }
    }
}
