/*
 * Runs the wrapper AxGALDELIOMotionIO through each group of its calls with a GALDELIOMotionIOClass
 * instance activated on it, and checks three things per job: the status each call returns, the
 * values read back through ref arguments, and the side effects. Side effects show up in two logs.
 * The events list gets one text line per event the wrapper raises. standIn.Calls is expected to
 * hold only certain calls, such as InitClient or the execution and monitoring controls, and not
 * the setters, moves and getters made next to them. xUnit builds a new instance for every test, so
 * each test starts with fresh state and an empty events list. Tests that need a clean state
 * partway through activate another GALDELIOMotionIOClass on the same control.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using AxGALDELIOMotionIOLib;
using GALDELIOMotionIOLib;
using Xunit;

namespace AxGALDELIOMotionIOLib.Tests
{
    /// <summary>
    /// Each job through the wrapper, with the control's stand-in activated as COM would.
    /// </summary>
    public class JobTests : IDisposable
    {
        /// <summary>
        /// Wrapper under test; every job call goes through it, and the events it raises feed the
        /// events list.
        /// </summary>
        private readonly AxGALDELIOMotionIO control = new AxGALDELIOMotionIO();

        /// <summary>
        /// Receives the wrapper's calls once activated; its Calls log lets tests check which calls
        /// reached it and with which arguments.
        /// </summary>
        private readonly GALDELIOMotionIOClass standIn = new GALDELIOMotionIOClass();

        /// <summary>
        /// One line per raised event, in the order raised: the event name, then its arguments
        /// separated by spaces. A line move from the origin to (4, 6), for example, records
        /// "Changing 3 2 3 0 0 0 0".
        /// </summary>
        private readonly List<string> events = new List<string>();

        /// <summary>
        /// Empty subclass, used in Connection to check that activation and calls also work on a
        /// type derived from the wrapper.
        /// </summary>
        private class DerivedControl : AxGALDELIOMotionIO
        {
        }

        /// <summary>
        /// Binds standIn to the control through a multicaster that raises the control's events,
        /// then attaches one recorder to each of the six events of the event interface.
        /// </summary>
        public JobTests()
        {
            standIn.Activate(control, new AxGALDELIOMotionIOEventMulticaster(control));
            control.GALDELIOMotionIO_EventTriggered += (s, e) => Record("Triggered", e.lEventType, e.lEventCode);
            control.GALDELIOMotionIO_TransactionFinished += (s, e) => Record("Finished", e.ulTransactionId);
            control.GALDELIOMotionIO_ItemValueChanged += (s, e) => Record("Item", e.lItemID, e.fNewValue);
            control.GALDELIOMotionIO_PositionChanging += (s, e) => Record("Changing", e.lPositionMask, e.fX, e.fY, e.fZ, e.fZ1, e.fZ2, e.fZ3);
            control.GALDELIOMotionIO_PositionChanged += (s, e) => Record("Changed", e.lPositionMask, e.fX, e.fY, e.fZ, e.fZ1, e.fZ2, e.fZ3);
            control.GALDELIOMotionIO_InlineProcessControlFinished += (s, e) => Record("Inline", e.lPadId, e.lResult);
        }

        /// <summary>
        /// xUnit disposes each test class instance after its test, so every test releases its own
        /// wrapper.
        /// </summary>
        public void Dispose()
        {
            control.Dispose();
        }

        private void Record(string name, params object[] args)
        {
            // Formatting uses the invariant culture, so a double such as 3.5 prints with a point
            // on any machine and the expected strings stay fixed; int and uint values print as
            // plain digits.
            events.Add(name + " " + string.Join(" ", Array.ConvertAll(args, a => Convert.ToString(a, CultureInfo.InvariantCulture))));
        }

        /// <summary>
        /// Reads the six axes 0 to 5 straight into the array through a ref to each element, and
        /// fails the test if any read returns a nonzero status.
        /// </summary>
        private double[] Positions()
        {
            double[] positions = new double[6];
            for (short axis = 0; axis < 6; axis++)
            {
                Assert.Equal(0, control.GetAxisPosition(axis, ref positions[axis]));
            }
            return positions;
        }

        [Fact]
        public void Connection()
        {
            // param is 5 here, and standIn.Calls later shows "InitClient(7, 5)", so the log holds
            // the module id and the value passed by ref, not the language or the level.
            int param = 5;
            short state = 0;
            Assert.Equal(0, control.InitClient(7, 2, 3, "", ref param));
            Assert.Equal(0, control.ConnectDevice());
            control.GetConnectionState(ref state);
            Assert.Equal(1, state);
            Assert.Equal(0, control.DisconnectDevice());
            control.GetConnectionState(ref state);
            Assert.Equal(0, state);
            // Reconnecting and then calling ExitClient must leave the state at 0 and make
            // ConnectDevice fail with ErrorNotInitialized again, so ExitClient undoes InitClient
            // as well as the connection.
            control.ConnectDevice();
            Assert.Equal(0, control.ExitClient());
            control.GetConnectionState(ref state);
            Assert.Equal(0, state);
            Assert.Equal(GALDELIOMotionIOClass.ErrorNotInitialized, control.ConnectDevice());

            // These queries still return 0 after ExitClient, so they do not need an initialised
            // client; the version for sub-version 4 is Identity followed by " 4".
            string port = "", version = "";
            int type = 0;
            Assert.Equal(0, control.GetConnectionPort(ref port));
            Assert.Equal(0, control.GetVersion(4, ref version));
            Assert.Equal(0, control.GetSystemType(ref type));
            Assert.Equal(0, control.CreateNativeHandle(1));
            Assert.Equal(new[] { GALDELIOMotionIOClass.Identity, GALDELIOMotionIOClass.Identity + " 4" }, new[] { port, version });
            Assert.Equal(GALDELIOMotionIOClass.SystemType, type);
            // Of all the calls above, only InitClient and CreateNativeHandle are expected in the
            // log.
            Assert.Equal(new[] { "InitClient(7, 5)", "CreateNativeHandle(1)" }, standIn.Calls);

            // A separate GALDELIOMotionIOClass is activated on the subclass; the using block
            // disposes the subclass at its end.
            using (DerivedControl derived = new DerivedControl())
            {
                new GALDELIOMotionIOClass().Activate(derived, new AxGALDELIOMotionIOEventMulticaster(derived));
                Assert.Equal(0, derived.InitClient(7, 2, 3, "", ref param));
            }
        }

        [Fact]
        public void FailedCallIsReportedDescribedAndCleared()
        {
            int code = 0;
            string description = "";
            // Without InitClient the call fails; the failure both returns the code and raises one
            // EventTriggered event, recorded as "Triggered 1 1".
            Assert.Equal(GALDELIOMotionIOClass.ErrorNotInitialized, control.ConnectDevice());
            Assert.Equal(new[] { "Triggered 1 1" }, events);
            // The failing code is kept as the last error and has a text description.
            control.GetLastError(ref code);
            Assert.Equal(GALDELIOMotionIOClass.ErrorNotInitialized, code);
            Assert.Equal(0, control.GetErrorDescription(code, ref description));
            Assert.Equal("InitClient is necessary before this call", description);
            // Clearing a code other than the last error returns 0 but leaves the last error in
            // place; only clearing the matching code resets it to 0.
            Assert.Equal(0, control.ClearError(GALDELIOMotionIOClass.ErrorFileNotFound));
            control.GetLastError(ref code);
            Assert.Equal(GALDELIOMotionIOClass.ErrorNotInitialized, code);
            Assert.Equal(0, control.ClearError(code));
            control.GetLastError(ref code);
            Assert.Equal(0, code);
        }

        [Fact]
        public void AxisOutsideTheSixAndMissingSettingsFileFail()
        {
            double value = 0;
            // Axes -1 and 6 lie just outside 0 to 5. Two axes times three calls give six failures,
            // each of which raises an event.
            foreach (short axis in new short[] { -1, 6 })
            {
                Assert.Equal(GALDELIOMotionIOClass.ErrorInvalidAxis, control.SetAxisVelocity(axis, 1));
                Assert.Equal(GALDELIOMotionIOClass.ErrorInvalidAxis, control.GetAxisPosition(axis, ref value));
                Assert.Equal(GALDELIOMotionIOClass.ErrorInvalidAxis, control.MoveAxisRelative(axis, 1));
            }
            // A fresh GUID name makes sure the file does not exist.
            Assert.Equal(GALDELIOMotionIOClass.ErrorFileNotFound, control.LoadClientSettings(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ini")));
            // The GUID folder does not exist, so the file cannot be written there.
            Assert.Equal(GALDELIOMotionIOClass.ErrorFileNotFound, control.SaveClientSettings(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "settings.ini")));
            // Six axis failures plus two file failures make 8 events; the last one comes from
            // SaveClientSettings.
            Assert.Equal(8, events.Count);
            Assert.Equal("Triggered 1 3", events[7]);
            // The failed moves leave every axis at 0.
            Assert.Equal(new double[6], Positions());
        }

        [Fact]
        public void AxisSettingsAreKeptPerAxis()
        {
            // Axis 2 gets a distinct value for each setting, so a mix-up between two settings
            // would show in the comparison below.
            Assert.Equal(0, control.SetAxisVelocity(2, 1.5));
            Assert.Equal(0, control.SetAxisAcceleration(2, 2.5));
            Assert.Equal(0, control.SetAxisJerk(2, 3.5));
            Assert.Equal(0, control.SetAxisResolution(2, 4.5));
            Assert.Equal(0, control.SetAxisLimits(2, -5.5, 6.5));
            // 7 is read back as 7, so the enable flag is kept as given rather than reduced to 0 or
            // 1.
            Assert.Equal(0, control.SetEnableSpindleCorrection(2, 7));
            Assert.Equal(0, control.SetSpindleCorrectionFile(2, "z.cor"));
            // lowerHard and upperHard start at 9 so that the test can see them overwritten:
            // SetAxisLimits sets only the soft limits, and the hard limits read back as 0.
            double velocity = 0, acceleration = 0, jerk = 0, resolution = 0, lowerSoft = 0, upperSoft = 0, lowerHard = 9, upperHard = 9;
            short enabled = 0;
            string file = null;
            Assert.Equal(0, control.GetAxisVelocity(2, ref velocity));
            Assert.Equal(0, control.GetAxisAcceleration(2, ref acceleration));
            Assert.Equal(0, control.GetAxisJerk(2, ref jerk));
            Assert.Equal(0, control.GetAxisResolution(2, ref resolution));
            Assert.Equal(0, control.GetAxisLimits(2, ref lowerSoft, ref upperSoft, ref lowerHard, ref upperHard));
            Assert.Equal(0, control.GetEnableSpindleCorrection(2, ref enabled));
            Assert.Equal(0, control.GetSpindleCorrectionFile(2, ref file));
            Assert.Equal(new[] { 1.5, 2.5, 3.5, 4.5, -5.5, 6.5, 0, 0 }, new[] { velocity, acceleration, jerk, resolution, lowerSoft, upperSoft, lowerHard, upperHard });
            Assert.Equal(7, enabled);
            Assert.Equal("z.cor", file);

            // Axis 3 was never set: its velocity reads 0 and its correction file reads an empty
            // string, not null.
            control.GetAxisVelocity(3, ref velocity);
            control.GetSpindleCorrectionFile(3, ref file);
            Assert.Equal(0, velocity);
            Assert.Equal("", file);
        }

        [Fact]
        public void MovesReportHalfwayEndAndTransaction()
        {
            // Id 77 is reported by the TransactionFinished event that ends the move.
            Assert.Equal(0, control.SetTransactionId(77));
            Assert.Equal(0, control.MoveLineAbsolute(4, 6));
            // From the origin to (4, 6): first Changing at the halfway point (2, 3), then Changed
            // at the end, then Finished 77. The mask has bit n set for each axis n that moves: 3
            // for X and Y here, 4 for axis 2 alone, 63 for all six.
            Assert.Equal(new[] { "Changing 3 2 3 0 0 0 0", "Changed 3 4 6 0 0 0 0", "Finished 77" }, events);

            // A relative move from (4, 6) by (1, 2) ends at (5, 8); the other axes stay at 0.
            Assert.Equal(0, control.MoveLineRelative(1, 2));
            Assert.Equal(new double[] { 5, 8, 0, 0, 0, 0 }, Positions());
            // MoveStepAbsolute moves X and Y to (3, 4), MoveAxisAbsolute sets axis 2 to 9, and
            // MoveAxisRelative takes axis 4 from 0 to -2.
            Assert.Equal(0, control.MoveStepAbsolute(3, 4));
            Assert.Equal(0, control.MoveAxisAbsolute(2, 9));
            Assert.Equal(0, control.MoveAxisRelative(4, -2));
            Assert.Equal(new double[] { 3, 4, 9, 0, -2, 0 }, Positions());
            // Referencing takes axis 2 back to 0. The Changed line is second to last because each
            // move ends with Changed and then Finished, as the first move showed.
            Assert.Equal(0, control.MoveAxisToReference(2));
            Assert.Equal("Changed 4 3 4 0 0 -2 0", events[events.Count - 2]);
            // Absolute to (1..6), then relative by (10..60), ends at (11..66). The relative move's
            // Changing line, three from the end, sits halfway at start plus half the step: 1+5=6,
            // 2+10=12, up to 6+30=36, with mask 63.
            Assert.Equal(0, control.Move6DAbsolute(1, 2, 3, 4, 5, 6));
            Assert.Equal(0, control.Move6DRelative(10, 20, 30, 40, 50, 60));
            Assert.Equal(new double[] { 11, 22, 33, 44, 55, 66 }, Positions());
            Assert.Equal("Changing 63 6 12 18 24 30 36", events[events.Count - 3]);

            // This is the only call of the test expected in the log; the moves are not logged.
            Assert.Equal(0, control.MoveMeasureAxisMotionRange(5, 8));
            Assert.Equal(new[] { "MoveMeasureAxisMotionRange(5, 8)" }, standIn.Calls);
        }

        [Fact]
        public void ArcPassesHalfwayOnTheSideOfItsRadius()
        {
            Assert.Equal(0, control.MoveArcAbsolute(2, 0, 1));
            Assert.Equal("Changing 3 1 1 0 0 0 0", events[0]);
            // From (2, 0) to (2, 4): the half chord is 2, so the centre lies sqrt(2.5²-2²)=1.5
            // from the chord midpoint (2, 2) and the arc bulges 2.5-1.5=1. A negative radius puts
            // the bulge to the right of travel along +Y, at (3, 2).
            Assert.Equal(0, control.MoveArcRelative(0, 4, -2.5));
            Assert.Equal("Changing 3 3 2 0 0 0 0", events[3]);
            // From (2, 4) to (0, 4), radius 0.5 is smaller than the half chord of 1. The expected
            // halfway point (1, 3) lies 1 off the midpoint, as for a half circle over the chord,
            // and to the left of travel along -X.
            Assert.Equal(0, control.MoveArcRelative(-2, 0, 0.5));
            Assert.Equal("Changing 3 1 3 0 0 0 0", events[6]);
            // The three arcs end at (2, 0), (2, 4) and (0, 4).
            Assert.Equal(new double[] { 0, 4, 0, 0, 0, 0 }, Positions());
        }

        [Fact]
        public void TrajectoryVelocitiesMoveSetsAndPen()
        {
            Assert.Equal(0, control.SetTrajectoryVelocity(1.5));
            Assert.Equal(0, control.SetTrajectoryVelocityPenUp(2.5));
            Assert.Equal(0, control.SetTrajectoryVelocityPenDown(3.5));
            Assert.Equal(0, control.SetMoveSet(4, 11, 12, 13, 14, 15, 16, 17));
            Assert.Equal(0, control.SetMoveSetPenUp(5));
            Assert.Equal(0, control.SetMoveSetPenDown(6));
            // Move sets are kept per pen: pen 2 reads 7, while pen 1, never set, reads 0.
            Assert.Equal(0, control.SetMoveSetForPen(2, 7));
            Assert.Equal(0, control.SetPenState(8));
            Assert.Equal(0, control.SetSimulatePenWithAxis(3, 9.5, 10.5));
            // Port 18 and invert 19 read back unchanged, so invert is kept as given, not reduced
            // to 0 or 1.
            Assert.Equal(0, control.SetSimulatePenWithPort(18, 19));
            double velocity = 0, up = 0, down = 0, trajectory = 0, vx = 0, vy = 0, ax = 0, ay = 0, jx = 0, jy = 0, hub = 0, penDown = 0;
            // setForOtherPen starts at 1, so reading 0 shows the default for a pen with no move
            // set.
            int setUp = 0, setDown = 0, setForPen = 0, setForOtherPen = 1, pen = 0;
            short axis = 0, invert = 0;
            uint port = 0;
            Assert.Equal(0, control.GetTrajectoryVelocity(ref velocity));
            Assert.Equal(0, control.GetTrajectoryVelocityPenUp(ref up));
            Assert.Equal(0, control.GetTrajectoryVelocityPenDown(ref down));
            Assert.Equal(0, control.GetMoveSet(4, ref trajectory, ref vx, ref vy, ref ax, ref ay, ref jx, ref jy));
            Assert.Equal(0, control.GetMoveSetPenUp(ref setUp));
            Assert.Equal(0, control.GetMoveSetPenDown(ref setDown));
            Assert.Equal(0, control.GetMoveSetForPen(2, ref setForPen));
            Assert.Equal(0, control.GetMoveSetForPen(1, ref setForOtherPen));
            Assert.Equal(0, control.GetPenState(ref pen));
            Assert.Equal(0, control.GetSimulatePenWithAxis(ref axis, ref hub, ref penDown));
            Assert.Equal(0, control.GetSimulatePenWithPort(ref port, ref invert));
            Assert.Equal(new[] { 1.5, 2.5, 3.5, 11, 12, 13, 14, 15, 16, 17, 9.5, 10.5 }, new[] { velocity, up, down, trajectory, vx, vy, ax, ay, jx, jy, hub, penDown });
            Assert.Equal(new[] { 5, 6, 7, 0, 8, 3, 18, 19 }, new[] { setUp, setDown, setForPen, setForOtherPen, pen, axis, (int)port, invert });
        }

        [Fact]
        public void DrillingMillingWorkingModeAndParameters()
        {
            Assert.Equal(0, control.SetTimesForDrilling(1, 2, 3, 4));
            Assert.Equal(0, control.SetTimesForMilling(5, 6, 7, 8));
            Assert.Equal(0, control.SetWorkingMode(9));
            // Sets parameter 11 of set 10; this test checks no effect of the burn flag 1.
            Assert.Equal(0, control.SetParameterValue(10, 11, 12.5, 1));
            double[] t = new double[8];
            // otherValue starts at 1, so reading set 11, id 10 as 0 shows that set and id are not
            // interchangeable keys.
            double value = 0, otherValue = 1;
            int mode = 0;
            Assert.Equal(0, control.GetTimesForDrilling(ref t[0], ref t[1], ref t[2], ref t[3]));
            Assert.Equal(0, control.GetTimesForMilling(ref t[4], ref t[5], ref t[6], ref t[7]));
            Assert.Equal(0, control.GetWorkingMode(ref mode));
            Assert.Equal(0, control.GetParameterValue(10, 11, ref value));
            Assert.Equal(0, control.GetParameterValue(11, 10, ref otherValue));
            Assert.Equal(new double[] { 1, 2, 3, 4, 5, 6, 7, 8 }, t);
            Assert.Equal(9, mode);
            Assert.Equal(12.5, value);
            Assert.Equal(0, otherValue);
        }

        [Fact]
        public void OnOffStates()
        {
            // Distinct values 1 to 7 show that each state is stored separately and as given, not
            // reduced to 0 or 1.
            Assert.Equal(0, control.SetVectorFilterState(1));
            Assert.Equal(0, control.SetSegmentedMotionState(2));
            Assert.Equal(0, control.SetCommandFilterState(3));
            Assert.Equal(0, control.SetContinuousVectorsState(4));
            Assert.Equal(0, control.SetExtendedMoveState(5));
            Assert.Equal(0, control.SetStepmodeState(6));
            Assert.Equal(0, control.SetInlineProcessControlState(7));
            short[] states = new short[7];
            Assert.Equal(0, control.GetVectorFilterState(ref states[0]));
            Assert.Equal(0, control.GetSegmentedMotionState(ref states[1]));
            Assert.Equal(0, control.GetCommandFilterState(ref states[2]));
            Assert.Equal(0, control.GetContinuousVectorsState(ref states[3]));
            Assert.Equal(0, control.GetExtendedMoveState(ref states[4]));
            Assert.Equal(0, control.GetStepmodeState(ref states[5]));
            Assert.Equal(0, control.GetInlineProcessControlState(ref states[6]));
            Assert.Equal(new short[] { 1, 2, 3, 4, 5, 6, 7 }, states);
        }

        [Fact]
        public void PortsAreKeptPerPort()
        {
            // IO port 3 and analog port 4 are set. Reading IO port 4 and analog port 3 then gives
            // 0, so IO and analog values are kept apart and per port id.
            Assert.Equal(0, control.SetIOPort(3, 30));
            Assert.Equal(0, control.SetAnalogPort(4, 4.5));
            int io = 0, otherIo = 1;
            double analog = 0, otherAnalog = 1;
            Assert.Equal(0, control.GetIOPort(3, ref io));
            Assert.Equal(0, control.GetIOPort(4, ref otherIo));
            Assert.Equal(0, control.GetAnalogPort(4, ref analog));
            Assert.Equal(0, control.GetAnalogPort(3, ref otherAnalog));
            Assert.Equal(new double[] { 30, 0, 4.5, 0 }, new[] { io, otherIo, analog, otherAnalog });
            // Writing ports while nothing is monitored raises no event.
            Assert.Empty(events);
        }

        [Fact]
        public void MonitoredPortsReportTheirChanges()
        {
            // Item 3 is added twice with different rates, yet each change below is reported only
            // once.
            Assert.Equal(0, control.AddItemToMonitor(3, 500));
            Assert.Equal(0, control.AddItemToMonitor(3, 250));
            // Item 3 covers both IO port 3 and analog port 3, while the write to port 4 raises no
            // event.
            control.SetIOPort(3, 30);
            control.SetIOPort(4, 40);
            control.SetAnalogPort(3, 3.5);
            // While monitoring is suspended, the write of 31 is not reported; after resuming, the
            // write of 32 is.
            Assert.Equal(0, control.SuspendMonitoring());
            control.SetIOPort(3, 31);
            Assert.Equal(0, control.ResumeMonitoring());
            control.SetIOPort(3, 32);
            // After removal, the write of 33 is not reported; the fault-monitoring calls raise
            // nothing and only appear in the log.
            Assert.Equal(0, control.RemoveItemFromMonitor(3));
            control.SetIOPort(3, 33);
            Assert.Equal(0, control.SuspendFaultMonitoring());
            Assert.Equal(0, control.ResumeFaultMonitoring());
            Assert.Equal(new[] { "Item 3 30", "Item 3 3.5", "Item 3 32" }, events);
            Assert.Equal(new[] { "AddItemToMonitor(3, 500)", "AddItemToMonitor(3, 250)", "SuspendMonitoring()", "ResumeMonitoring()", "RemoveItemFromMonitor(3)", "SuspendFaultMonitoring()", "ResumeFaultMonitoring()" }, standIn.Calls);
        }

        [Fact]
        public void ScriptExecution()
        {
            int size = 0;
            string response = null;
            // Two queued commands fill the buffer to 2, and the response echoes the last command
            // after "OK ".
            Assert.Equal(0, control.PutScriptCommand("G1 X1"));
            Assert.Equal(0, control.PutScriptCommand("G1 Y2"));
            Assert.Equal(0, control.GetBufferFillSize(0, ref size));
            Assert.Equal(0, control.GetScriptResponse(ref response));
            Assert.Equal(2, size);
            Assert.Equal("OK G1 Y2", response);
            Assert.Equal(0, control.SuspendExecution());
            Assert.Equal(0, control.ResumeExecution());
            Assert.Equal(0, control.TimeToWait(12.5));
            // Waiting for execution to finish empties the buffer.
            Assert.Equal(0, control.WaitExecutionFinished(1000));
            control.GetBufferFillSize(0, ref size);
            Assert.Equal(0, size);
            // Aborting also empties the buffer of a queued command.
            control.PutScriptCommand("G1 Z3");
            Assert.Equal(0, control.AbortExecution());
            control.GetBufferFillSize(0, ref size);
            Assert.Equal(0, size);
            Assert.Equal(0, control.StartAxisProcesses(4));
            Assert.Equal(0, control.StopAxisProcesses(5));
            // PutScriptCommand, GetBufferFillSize and GetScriptResponse are not in the expected
            // log.
            Assert.Equal(new[] { "SuspendExecution()", "ResumeExecution()", "TimeToWait(12.5)", "WaitExecutionFinished(1000)", "AbortExecution()", "StartAxisProcesses(4)", "StopAxisProcesses(5)" }, standIn.Calls);
        }

        [Fact]
        public void InlineProcessControlFinishesForThePad()
        {
            // Setting a pad id raises InlineProcessControlFinished at once for that pad, with
            // result 0.
            Assert.Equal(0, control.SetInlineProcessControlPadId(12));
            Assert.Equal(new[] { "Inline 12 0" }, events);
        }

        [Fact]
        public void ClientSettingsAreSavedAndLoaded()
        {
            // A GUID file name in the temp folder keeps runs from sharing a file; the finally
            // block deletes it whether or not the asserts pass.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ini");
            string searchPath = null;
            Assert.Equal(0, control.SetConfigFileSearchPath("/etc/motion"));
            Assert.Equal(0, control.GetConfigFileSearchPath(ref searchPath));
            Assert.Equal("/etc/motion", searchPath);
            control.SetAxisVelocity(1, 0.1);
            control.SetSpindleCorrectionFile(5, "z3.cor");
            control.SetMoveSet(2, 1, 2, 3, 4, 5, 6, 7);
            try
            {
                Assert.Equal(0, control.SaveClientSettings(path));
                // The new GALDELIOMotionIOClass activated on the same control has never seen the
                // setters above. The reads after LoadClientSettings therefore check what the file
                // brought back, the search path included.
                new GALDELIOMotionIOClass().Activate(control, new AxGALDELIOMotionIOEventMulticaster(control));
                Assert.Equal(0, control.LoadClientSettings(path));
                double velocity = 0, jerkY = 0, unused = 0;
                string file = null;
                control.GetAxisVelocity(1, ref velocity);
                control.GetSpindleCorrectionFile(5, ref file);
                // unused takes the six values before the last one; only jerk Y, 7, is checked.
                control.GetMoveSet(2, ref unused, ref unused, ref unused, ref unused, ref unused, ref unused, ref jerkY);
                control.GetConfigFileSearchPath(ref searchPath);
                Assert.Equal(new object[] { 0.1, "z3.cor", 7.0, "/etc/motion" }, new object[] { velocity, file, jerkY, searchPath });

                // Another fresh instance: InitClient given the file path loads the same settings,
                // so axis 1 has velocity 0.1 again, while the language comes from the InitClient
                // argument.
                new GALDELIOMotionIOClass().Activate(control, new AxGALDELIOMotionIOEventMulticaster(control));
                int param = 0, language = 0;
                Assert.Equal(0, control.InitClient(1, 2, 3, path, ref param));
                control.GetAxisVelocity(1, ref velocity);
                control.GetLanguage(ref language);
                Assert.Equal(0.1, velocity);
                Assert.Equal(2, language);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void LanguageUserLevelAndDialogs()
        {
            int param = 0, language = 0, level = 0;
            // InitClient sets language 2 and user level 3, which the getters return until
            // SetLanguage and SetUserLevel change them.
            control.InitClient(1, 2, 3, "", ref param);
            control.GetLanguage(ref language);
            control.GetUserLevel(ref level);
            Assert.Equal(new[] { 2, 3 }, new[] { language, level });
            Assert.Equal(0, control.SetLanguage(4));
            Assert.Equal(0, control.SetUserLevel(5));
            Assert.Equal(0, control.GetLanguage(ref language));
            Assert.Equal(0, control.GetUserLevel(ref level));
            Assert.Equal(new[] { 4, 5 }, new[] { language, level });
            Assert.Equal(0, control.ShowDialog(6, 1));
            // ShowAboutBox reaches the control as AboutBox, which the log shows as "AboutBox()".
            control.ShowAboutBox();
            // InitClient is logged with module 1 and param 0; SetLanguage and SetUserLevel are not
            // logged.
            Assert.Equal(new[] { "InitClient(1, 0)", "ShowDialog(6, 1)", "AboutBox()" }, standIn.Calls);
        }
    }
}
