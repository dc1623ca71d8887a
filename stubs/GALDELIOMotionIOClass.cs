// Stand-in for the motion-control ActiveX control, its server and the device, none of which can
// run here, and for COM activation, which Mono's AxHost does not implement. It is not the control:
// it keeps what each call gives it, answers from that, moves six numbers for the axes, and raises
// the control's events through the sink that Activate hands it. No window is shown and no device
// is driven.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace GALDELIOMotionIOLib
{
    public class GALDELIOMotionIOClass : _DLPKFMotionIO
    {
        /// <summary>
        /// The event type of the EventTriggered event that reports a failed call.
        /// </summary>
        public const int ErrorEvent = 1;

        public const int ErrorNotInitialized = 1;

        public const int ErrorInvalidAxis = 2;

        public const int ErrorFileNotFound = 3;

        /// <summary>
        /// The stand-in's own identity, given by GetConnectionPort, GetVersion and GetSystemType.
        /// </summary>
        public const string Identity = "stand-in";

        public const int SystemType = 1;

        private static readonly string[] errorDescriptions = { "No error", "InitClient is necessary before this call", "The axis is not one of the six axes X, Y, Z, Z1, Z2, Z3", "The settings file or its folder does not exist" };

        /// <summary>
        /// Each call with no Get* partner, by name with its arguments, such as "ShowDialog(3, 1)".
        /// </summary>
        public readonly List<string> Calls = new List<string>();

        /// <summary>
        /// What the Set* calls gave, as invariant text, by the name of the value and the axis, port,
        /// move set, parameter or pen it is for.
        /// </summary>
        private readonly Dictionary<string, string[]> kept = new Dictionary<string, string[]>();

        private readonly HashSet<int> monitored = new HashSet<int>();

        private readonly List<string> script = new List<string>();

        private double[] position = new double[6];

        private _DLPKFMotionIOEvents sink;

        private bool initialized;

        private bool connected;

        private bool monitoringSuspended;

        private int lastError;

        private uint transactionId;

        private string scriptResponse = "";

        /// <summary>
        /// Does what COM does on Windows: puts this object into the ocx field of the wrapper, or of
        /// the wrapper a control derives from, as AttachInterfaces would from GetOcx, and keeps the
        /// sink to raise the events on, as the connection point's Advise would.
        /// </summary>
        public void Activate(AxHost host, _DLPKFMotionIOEvents sink)
        {
            FieldInfo ocx = null;
            for (Type type = host.GetType(); ocx == null; type = type.BaseType)
            {
                ocx = type.GetField("ocx", BindingFlags.NonPublic | BindingFlags.Instance);
            }
            ocx.SetValue(host, this);
            this.sink = sink;
        }

        private static string Text(object value)
        {
            return value is double ? ((double)value).ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private int Log(string name, params object[] args)
        {
            Calls.Add(name + "(" + string.Join(", ", Array.ConvertAll(args, Text)) + ")");
            return 0;
        }

        private int Keep(string key, params object[] values)
        {
            kept[key] = Array.ConvertAll(values, Text);
            return 0;
        }

        private int Read<T>(string key, int index, out T value)
        {
            string[] values;
            string text = kept.TryGetValue(key, out values) ? values[index] : typeof(T) == typeof(string) ? "" : "0";
            value = (T)Convert.ChangeType(text, typeof(T), CultureInfo.InvariantCulture);
            return 0;
        }

        private int Fail(int lErrorCode)
        {
            lastError = lErrorCode;
            sink.GALDELIOMotionIO_EventTriggered(ErrorEvent, lErrorCode);
            return lErrorCode;
        }

        private static bool IsAxis(short dAxis)
        {
            return dAxis >= 0 && dAxis < 6;
        }

        // Connection

        public int InitClient(int lModuleId, int lLanguage, int lLevel, string strConfigPath, ref int lpParam)
        {
            Log("InitClient", lModuleId, lpParam);
            initialized = true;
            int hr = string.IsNullOrEmpty(strConfigPath) ? 0 : LoadClientSettings(strConfigPath);
            Keep("Language", lLanguage);
            Keep("UserLevel", lLevel);
            return hr;
        }

        public int ConnectDevice()
        {
            if (!initialized)
            {
                return Fail(ErrorNotInitialized);
            }
            connected = true;
            return 0;
        }

        public int DisconnectDevice()
        {
            connected = false;
            return 0;
        }

        public int ExitClient()
        {
            connected = false;
            initialized = false;
            return 0;
        }

        public int GetConnectionState(ref short psConnectionState)
        {
            psConnectionState = (short)(connected ? 1 : 0);
            return 0;
        }

        public int CreateNativeHandle(short dForceCreation)
        {
            return Log("CreateNativeHandle", dForceCreation);
        }

        public int GetConnectionPort(ref string pstrPortId)
        {
            pstrPortId = Identity;
            return 0;
        }

        public int GetVersion(int lSubVersion, ref string pstrVersion)
        {
            pstrVersion = Identity + " " + lSubVersion;
            return 0;
        }

        public int GetSystemType(ref int plSystemType)
        {
            plSystemType = SystemType;
            return 0;
        }

        // Errors

        public int GetLastError(ref int plErrorCode)
        {
            plErrorCode = lastError;
            return 0;
        }

        public int GetErrorDescription(int lErrorCode, ref string pstrDescription)
        {
            pstrDescription = lErrorCode >= 0 && lErrorCode < errorDescriptions.Length ? errorDescriptions[lErrorCode] : "Unknown error " + lErrorCode;
            return 0;
        }

        public int ClearError(int lErrorCode)
        {
            if (lErrorCode == lastError)
            {
                lastError = 0;
            }
            return 0;
        }

        // Axis settings

        public int SetAxisVelocity(short dAxis, double fVelocity)
        {
            return IsAxis(dAxis) ? Keep("AxisVelocity " + dAxis, fVelocity) : Fail(ErrorInvalidAxis);
        }

        public int GetAxisVelocity(short dAxis, ref double pfVelocity)
        {
            return IsAxis(dAxis) ? Read("AxisVelocity " + dAxis, 0, out pfVelocity) : Fail(ErrorInvalidAxis);
        }

        public int SetAxisAcceleration(short dAxis, double fAcceleration)
        {
            return IsAxis(dAxis) ? Keep("AxisAcceleration " + dAxis, fAcceleration) : Fail(ErrorInvalidAxis);
        }

        public int GetAxisAcceleration(short dAxis, ref double pfAcceleration)
        {
            return IsAxis(dAxis) ? Read("AxisAcceleration " + dAxis, 0, out pfAcceleration) : Fail(ErrorInvalidAxis);
        }

        public int SetAxisJerk(short dAxis, double fJerk)
        {
            return IsAxis(dAxis) ? Keep("AxisJerk " + dAxis, fJerk) : Fail(ErrorInvalidAxis);
        }

        public int GetAxisJerk(short dAxis, ref double pfJerk)
        {
            return IsAxis(dAxis) ? Read("AxisJerk " + dAxis, 0, out pfJerk) : Fail(ErrorInvalidAxis);
        }

        public int SetAxisResolution(short dAxis, double fResolution)
        {
            return IsAxis(dAxis) ? Keep("AxisResolution " + dAxis, fResolution) : Fail(ErrorInvalidAxis);
        }

        public int GetAxisResolution(short dAxis, ref double pfResolution)
        {
            return IsAxis(dAxis) ? Read("AxisResolution " + dAxis, 0, out pfResolution) : Fail(ErrorInvalidAxis);
        }

        public int SetAxisLimits(short dAxis, double fLowerSoftLimit, double fUpperSoftLimit)
        {
            return IsAxis(dAxis) ? Keep("AxisLimits " + dAxis, fLowerSoftLimit, fUpperSoftLimit) : Fail(ErrorInvalidAxis);
        }

        /// <summary>
        /// The soft limits are those SetAxisLimits kept; the stand-in has no hard limits, so they read 0.
        /// </summary>
        public int GetAxisLimits(short dAxis, ref double pfLowerSoftLimit, ref double pfUpperSoftLimit, ref double pfLowerHardLimit, ref double pfUpperHardLimit)
        {
            if (!IsAxis(dAxis))
            {
                return Fail(ErrorInvalidAxis);
            }
            Read("AxisLimits " + dAxis, 0, out pfLowerSoftLimit);
            Read("AxisLimits " + dAxis, 1, out pfUpperSoftLimit);
            pfLowerHardLimit = 0;
            pfUpperHardLimit = 0;
            return 0;
        }

        public int SetEnableSpindleCorrection(short dAxis, short dEnable)
        {
            return IsAxis(dAxis) ? Keep("EnableSpindleCorrection " + dAxis, dEnable) : Fail(ErrorInvalidAxis);
        }

        public int GetEnableSpindleCorrection(short dAxis, ref short pdEnabled)
        {
            return IsAxis(dAxis) ? Read("EnableSpindleCorrection " + dAxis, 0, out pdEnabled) : Fail(ErrorInvalidAxis);
        }

        public int SetSpindleCorrectionFile(short dAxis, string bstrCorrectionFile)
        {
            return IsAxis(dAxis) ? Keep("SpindleCorrectionFile " + dAxis, bstrCorrectionFile) : Fail(ErrorInvalidAxis);
        }

        public int GetSpindleCorrectionFile(short dAxis, ref string pbstrCorrectionFile)
        {
            return IsAxis(dAxis) ? Read("SpindleCorrectionFile " + dAxis, 0, out pbstrCorrectionFile) : Fail(ErrorInvalidAxis);
        }

        public int GetAxisPosition(short dAxis, ref double pfPosition)
        {
            if (!IsAxis(dAxis))
            {
                return Fail(ErrorInvalidAxis);
            }
            pfPosition = position[dAxis];
            return 0;
        }

        // Moves: each reports the halfway point, then the end point, with bit n of the mask set for
        // axis n, then the end of the transaction.

        public int SetTransactionId(uint ulTransactionId)
        {
            transactionId = ulTransactionId;
            return 0;
        }

        private double[] Target(int axis, double value)
        {
            double[] target = (double[])position.Clone();
            target[axis] = value;
            return target;
        }

        private int MoveTo(int lPositionMask, double[] end)
        {
            double[] halfway = new double[6];
            for (int i = 0; i < 6; i++)
            {
                halfway[i] = (position[i] + end[i]) / 2;
            }
            return MoveTo(lPositionMask, end, halfway);
        }

        private int MoveTo(int lPositionMask, double[] end, double[] halfway)
        {
            position = end;
            sink.GALDELIOMotionIO_PositionChanging(lPositionMask, halfway[0], halfway[1], halfway[2], halfway[3], halfway[4], halfway[5]);
            sink.GALDELIOMotionIO_PositionChanged(lPositionMask, end[0], end[1], end[2], end[3], end[4], end[5]);
            sink.GALDELIOMotionIO_TransactionFinished(transactionId);
            return 0;
        }

        public int MoveLineAbsolute(double fX, double fY)
        {
            double[] end = Target(0, fX);
            end[1] = fY;
            return MoveTo(3, end);
        }

        public int MoveLineRelative(double fX, double fY)
        {
            return MoveLineAbsolute(position[0] + fX, position[1] + fY);
        }

        public int MoveStepAbsolute(double fX, double fY)
        {
            return MoveLineAbsolute(fX, fY);
        }

        /// <summary>
        /// The halfway point lies on the arc: a positive radius bends to the left of the way from
        /// start to end, a negative one to the right; one shorter than half that way gives a half
        /// circle, and 0 a straight line.
        /// </summary>
        public int MoveArcAbsolute(double fX, double fY, double fRad)
        {
            double dx = fX - position[0], dy = fY - position[1];
            double chord = Math.Sqrt(dx * dx + dy * dy), radius = Math.Max(Math.Abs(fRad), chord / 2);
            double height = chord == 0 ? 0 : Math.Sign(fRad) * (radius - Math.Sqrt(radius * radius - chord * chord / 4)) / chord;
            double[] end = Target(0, fX), halfway = Target(0, position[0] + dx / 2 - dy * height);
            end[1] = fY;
            halfway[1] = position[1] + dy / 2 + dx * height;
            return MoveTo(3, end, halfway);
        }

        public int MoveArcRelative(double fX, double fY, double fRad)
        {
            return MoveArcAbsolute(position[0] + fX, position[1] + fY, fRad);
        }

        public int MoveAxisAbsolute(short dAxis, double fZ)
        {
            return IsAxis(dAxis) ? MoveTo(1 << dAxis, Target(dAxis, fZ)) : Fail(ErrorInvalidAxis);
        }

        public int MoveAxisRelative(short dAxis, double fZ)
        {
            return IsAxis(dAxis) ? MoveAxisAbsolute(dAxis, position[dAxis] + fZ) : Fail(ErrorInvalidAxis);
        }

        public int MoveAxisToReference(short dAxis)
        {
            return MoveAxisAbsolute(dAxis, 0);
        }

        public int Move6DAbsolute(double fX, double fY, double fZ, double fZ1, double fZ2, double fZ3)
        {
            return MoveTo(63, new double[] { fX, fY, fZ, fZ1, fZ2, fZ3 });
        }

        public int Move6DRelative(double fX, double fY, double fZ, double fZ1, double fZ2, double fZ3)
        {
            return Move6DAbsolute(position[0] + fX, position[1] + fY, position[2] + fZ, position[3] + fZ1, position[4] + fZ2, position[5] + fZ3);
        }

        public int MoveMeasureAxisMotionRange(short dAxis, int lMeasureType)
        {
            return IsAxis(dAxis) ? Log("MoveMeasureAxisMotionRange", dAxis, lMeasureType) : Fail(ErrorInvalidAxis);
        }

        // Trajectory velocities, move sets and pen

        public int SetTrajectoryVelocity(double fVelocity)
        {
            return Keep("TrajectoryVelocity", fVelocity);
        }

        public int GetTrajectoryVelocity(ref double pfVelocity)
        {
            return Read("TrajectoryVelocity", 0, out pfVelocity);
        }

        public int SetTrajectoryVelocityPenUp(double fVelocity)
        {
            return Keep("TrajectoryVelocityPenUp", fVelocity);
        }

        public int GetTrajectoryVelocityPenUp(ref double pfVelocity)
        {
            return Read("TrajectoryVelocityPenUp", 0, out pfVelocity);
        }

        public int SetTrajectoryVelocityPenDown(double fVelocity)
        {
            return Keep("TrajectoryVelocityPenDown", fVelocity);
        }

        public int GetTrajectoryVelocityPenDown(ref double pfVelocity)
        {
            return Read("TrajectoryVelocityPenDown", 0, out pfVelocity);
        }

        public int SetMoveSet(int lSetId, double fTrajectoryVelocity, double fVelocityX, double fVelocityY, double fAccelerationX, double fAccelerationY, double fJerkX, double fJerkY)
        {
            return Keep("MoveSet " + lSetId, fTrajectoryVelocity, fVelocityX, fVelocityY, fAccelerationX, fAccelerationY, fJerkX, fJerkY);
        }

        public int GetMoveSet(int lSetId, ref double pfTrajectoryVelocity, ref double pfVelocityX, ref double pfVelocityY, ref double pfAccelerationX, ref double pfAccelerationY, ref double pfJerkX, ref double pfJerkY)
        {
            string key = "MoveSet " + lSetId;
            Read(key, 0, out pfTrajectoryVelocity);
            Read(key, 1, out pfVelocityX);
            Read(key, 2, out pfVelocityY);
            Read(key, 3, out pfAccelerationX);
            Read(key, 4, out pfAccelerationY);
            Read(key, 5, out pfJerkX);
            return Read(key, 6, out pfJerkY);
        }

        public int SetMoveSetPenUp(int lSetId)
        {
            return Keep("MoveSetPenUp", lSetId);
        }

        public int GetMoveSetPenUp(ref int plSetId)
        {
            return Read("MoveSetPenUp", 0, out plSetId);
        }

        public int SetMoveSetPenDown(int lSetId)
        {
            return Keep("MoveSetPenDown", lSetId);
        }

        public int GetMoveSetPenDown(ref int plSetId)
        {
            return Read("MoveSetPenDown", 0, out plSetId);
        }

        public int SetMoveSetForPen(int lPen, int lSetId)
        {
            return Keep("MoveSetForPen " + lPen, lSetId);
        }

        public int GetMoveSetForPen(int lPen, ref int plSetId)
        {
            return Read("MoveSetForPen " + lPen, 0, out plSetId);
        }

        public int SetPenState(int lPenState)
        {
            return Keep("PenState", lPenState);
        }

        public int GetPenState(ref int plPenState)
        {
            return Read("PenState", 0, out plPenState);
        }

        public int SetSimulatePenWithAxis(short dAxis, double fHub, double fVelocityPenDown)
        {
            return IsAxis(dAxis) ? Keep("SimulatePenWithAxis", dAxis, fHub, fVelocityPenDown) : Fail(ErrorInvalidAxis);
        }

        public int GetSimulatePenWithAxis(ref short pdAxis, ref double pfHub, ref double pfVelocityDown)
        {
            Read("SimulatePenWithAxis", 0, out pdAxis);
            Read("SimulatePenWithAxis", 1, out pfHub);
            return Read("SimulatePenWithAxis", 2, out pfVelocityDown);
        }

        public int SetSimulatePenWithPort(uint ulPortId, short sInvert)
        {
            return Keep("SimulatePenWithPort", ulPortId, sInvert);
        }

        public int GetSimulatePenWithPort(ref uint plPortId, ref short psInvert)
        {
            Read("SimulatePenWithPort", 0, out plPortId);
            return Read("SimulatePenWithPort", 1, out psInvert);
        }

        // Drilling and milling times, working mode and parameters

        public int SetTimesForDrilling(double fT1, double fT2, double fT3, double fT4)
        {
            return Keep("TimesForDrilling", fT1, fT2, fT3, fT4);
        }

        public int GetTimesForDrilling(ref double pfT1, ref double pfT2, ref double pfT3, ref double pfT4)
        {
            Read("TimesForDrilling", 0, out pfT1);
            Read("TimesForDrilling", 1, out pfT2);
            Read("TimesForDrilling", 2, out pfT3);
            return Read("TimesForDrilling", 3, out pfT4);
        }

        public int SetTimesForMilling(double fT1, double fT2, double fT3, double fT4)
        {
            return Keep("TimesForMilling", fT1, fT2, fT3, fT4);
        }

        public int GetTimesForMilling(ref double pfT1, ref double pfT2, ref double pfT3, ref double pfT4)
        {
            Read("TimesForMilling", 0, out pfT1);
            Read("TimesForMilling", 1, out pfT2);
            Read("TimesForMilling", 2, out pfT3);
            return Read("TimesForMilling", 3, out pfT4);
        }

        public int SetWorkingMode(int lMode)
        {
            return Keep("WorkingMode", lMode);
        }

        public int GetWorkingMode(ref int plWorkingMode)
        {
            return Read("WorkingMode", 0, out plWorkingMode);
        }

        public int SetParameterValue(int lParameterSet, int lParameterId, double fValue, int lBurnToDevice)
        {
            return Keep("ParameterValue " + lParameterSet + " " + lParameterId, fValue, lBurnToDevice);
        }

        public int GetParameterValue(int lParameterSet, int lParameterId, ref double pfValue)
        {
            return Read("ParameterValue " + lParameterSet + " " + lParameterId, 0, out pfValue);
        }

        // On/off states

        public int SetVectorFilterState(short dEnabled)
        {
            return Keep("VectorFilterState", dEnabled);
        }

        public int GetVectorFilterState(ref short pdEnabled)
        {
            return Read("VectorFilterState", 0, out pdEnabled);
        }

        public int SetSegmentedMotionState(short dEnabled)
        {
            return Keep("SegmentedMotionState", dEnabled);
        }

        public int GetSegmentedMotionState(ref short pdEnabled)
        {
            return Read("SegmentedMotionState", 0, out pdEnabled);
        }

        public int SetCommandFilterState(short dEnabled)
        {
            return Keep("CommandFilterState", dEnabled);
        }

        public int GetCommandFilterState(ref short pdEnabled)
        {
            return Read("CommandFilterState", 0, out pdEnabled);
        }

        public int SetContinuousVectorsState(short dEnabled)
        {
            return Keep("ContinuousVectorsState", dEnabled);
        }

        public int GetContinuousVectorsState(ref short pdEnabled)
        {
            return Read("ContinuousVectorsState", 0, out pdEnabled);
        }

        public int SetExtendedMoveState(short dEnabled)
        {
            return Keep("ExtendedMoveState", dEnabled);
        }

        public int GetExtendedMoveState(ref short pdEnabled)
        {
            return Read("ExtendedMoveState", 0, out pdEnabled);
        }

        public int SetStepmodeState(short dEnabled)
        {
            return Keep("StepmodeState", dEnabled);
        }

        public int GetStepmodeState(ref short pdEnabled)
        {
            return Read("StepmodeState", 0, out pdEnabled);
        }

        public int SetInlineProcessControlState(short dEnabled)
        {
            return Keep("InlineProcessControlState", dEnabled);
        }

        public int GetInlineProcessControlState(ref short pdEnabled)
        {
            return Read("InlineProcessControlState", 0, out pdEnabled);
        }

        // Ports and monitoring: a monitored item is the port of the same id.

        private void Report(uint ulPortId, double fValue)
        {
            if (monitored.Contains((int)ulPortId) && !monitoringSuspended)
            {
                sink.GALDELIOMotionIO_ItemValueChanged((int)ulPortId, fValue);
            }
        }

        public int SetIOPort(uint ulPortId, int lPortValue)
        {
            Keep("IOPort " + ulPortId, lPortValue);
            Report(ulPortId, lPortValue);
            return 0;
        }

        public int GetIOPort(uint ulPortId, ref int plPortValue)
        {
            return Read("IOPort " + ulPortId, 0, out plPortValue);
        }

        public int SetAnalogPort(uint ulPortId, double fValue)
        {
            Keep("AnalogPort " + ulPortId, fValue);
            Report(ulPortId, fValue);
            return 0;
        }

        public int GetAnalogPort(uint ulPortId, ref double pfValue)
        {
            return Read("AnalogPort " + ulPortId, 0, out pfValue);
        }

        public int AddItemToMonitor(int lItemName, int lUpdateRate_ms)
        {
            monitored.Add(lItemName);
            return Log("AddItemToMonitor", lItemName, lUpdateRate_ms);
        }

        public int RemoveItemFromMonitor(int lItemName)
        {
            monitored.Remove(lItemName);
            return Log("RemoveItemFromMonitor", lItemName);
        }

        public int SuspendMonitoring()
        {
            monitoringSuspended = true;
            return Log("SuspendMonitoring");
        }

        public int ResumeMonitoring()
        {
            monitoringSuspended = false;
            return Log("ResumeMonitoring");
        }

        public int SuspendFaultMonitoring()
        {
            return Log("SuspendFaultMonitoring");
        }

        public int ResumeFaultMonitoring()
        {
            return Log("ResumeFaultMonitoring");
        }

        // Script execution

        public int PutScriptCommand(string strScriptCommand)
        {
            script.Add(strScriptCommand);
            scriptResponse = "OK " + strScriptCommand;
            return 0;
        }

        public int GetScriptResponse(ref string pstrResponse)
        {
            pstrResponse = scriptResponse;
            return 0;
        }

        public int GetBufferFillSize(int lSubBuffer, ref int plBufferFillSize)
        {
            plBufferFillSize = script.Count;
            return 0;
        }

        public int WaitExecutionFinished(int lTimeout_ms)
        {
            script.Clear();
            return Log("WaitExecutionFinished", lTimeout_ms);
        }

        public int AbortExecution()
        {
            script.Clear();
            return Log("AbortExecution");
        }

        public int SuspendExecution()
        {
            return Log("SuspendExecution");
        }

        public int ResumeExecution()
        {
            return Log("ResumeExecution");
        }

        public int TimeToWait(double fTime_ms)
        {
            return Log("TimeToWait", fTime_ms);
        }

        public int StartAxisProcesses(short dAxis)
        {
            return IsAxis(dAxis) ? Log("StartAxisProcesses", dAxis) : Fail(ErrorInvalidAxis);
        }

        public int StopAxisProcesses(short dAxis)
        {
            return IsAxis(dAxis) ? Log("StopAxisProcesses", dAxis) : Fail(ErrorInvalidAxis);
        }

        // Inline process control

        public int SetInlineProcessControlPadId(int lPadId)
        {
            sink.GALDELIOMotionIO_InlineProcessControlFinished(lPadId, 0);
            return 0;
        }

        // Client settings: one line a kept value, its name, "=", then its values apart by tabs.

        public int SetConfigFileSearchPath(string bstrConfigPath)
        {
            return Keep("ConfigFileSearchPath", bstrConfigPath);
        }

        public int GetConfigFileSearchPath(ref string bstrConfigPath)
        {
            return Read("ConfigFileSearchPath", 0, out bstrConfigPath);
        }

        public int SaveClientSettings(string strConfigPath)
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string[]> value in kept)
            {
                lines.Add(value.Key + "=" + string.Join("\t", value.Value));
            }
            try
            {
                File.WriteAllLines(strConfigPath, lines);
            }
            catch (IOException)
            {
                return Fail(ErrorFileNotFound);
            }
            return 0;
        }

        public int LoadClientSettings(string strConfigPath)
        {
            if (!File.Exists(strConfigPath))
            {
                return Fail(ErrorFileNotFound);
            }
            foreach (string line in File.ReadAllLines(strConfigPath))
            {
                int separator = line.IndexOf('=');
                kept[line.Substring(0, separator)] = line.Substring(separator + 1).Split('\t');
            }
            return 0;
        }

        // Language, user level and dialogs

        public int SetLanguage(int lLanguage)
        {
            return Keep("Language", lLanguage);
        }

        public int GetLanguage(ref int plLanguage)
        {
            return Read("Language", 0, out plLanguage);
        }

        public int SetUserLevel(int lLevel)
        {
            return Keep("UserLevel", lLevel);
        }

        public int GetUserLevel(ref int plLevel)
        {
            return Read("UserLevel", 0, out plLevel);
        }

        public int ShowDialog(int lDialogId, int lShow)
        {
            return Log("ShowDialog", lDialogId, lShow);
        }

        /// <summary>
        /// Only records AboutBox() in Calls, whereas a control's stock ActiveX AboutBox shows its
        /// about dialog.
        /// </summary>
        public void AboutBox()
        {
            Log("AboutBox");
        }
    }
}
