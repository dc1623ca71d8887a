// Stand-in for the motion-control ActiveX control's type library (its interop assembly,
// GALDELIOMotionIOLib). The real one comes with the control, which no package registry serves.
// It holds the control's two interfaces with just the members that the wrapper calls, in the
// form it calls them.
namespace GALDELIOMotionIOLib
{
    /// <summary>
    /// The control's dispatch interface. Every method returns the control's status, 0 for success.
    /// </summary>
    public interface _DLPKFMotionIO
    {
        int GetVectorFilterState(ref short pdEnabled);
        int SetVectorFilterState(short dEnabled);
        int GetSegmentedMotionState(ref short pdEnabled);
        int SetSegmentedMotionState(short dEnabled);
        int CreateNativeHandle(short dForceCreation);
        int GetAnalogPort(uint ulPortId, ref double pfValue);
        int SetAnalogPort(uint ulPortId, double fValue);
        int GetConfigFileSearchPath(ref string bstrConfigPath);
        int SetConfigFileSearchPath(string bstrConfigPath);
        int GetEnableSpindleCorrection(short dAxis, ref short pdEnabled);
        int SetEnableSpindleCorrection(short dAxis, short dEnable);
        int GetSpindleCorrectionFile(short dAxis, ref string pbstrCorrectionFile);
        int SetSpindleCorrectionFile(short dAxis, string bstrCorrectionFile);
        int GetInlineProcessControlState(ref short pdEnabled);
        int SetInlineProcessControlState(short dEnabled);
        int SetInlineProcessControlPadId(int lPadId);
        int SetPenState(int lPenState);
        int SetTrajectoryVelocityPenUp(double fVelocity);
        int SetTrajectoryVelocityPenDown(double fVelocity);
        int SetTimesForDrilling(double fT1, double fT2, double fT3, double fT4);
        int SetTimesForMilling(double fT1, double fT2, double fT3, double fT4);
        int SetWorkingMode(int lMode);
        int SetParameterValue(int lParameterSet, int lParameterId, double fValue, int lBurnToDevice);
        int GetPenState(ref int plPenState);
        int GetTrajectoryVelocityPenUp(ref double pfVelocity);
        int GetTrajectoryVelocityPenDown(ref double pfVelocity);
        int GetTimesForDrilling(ref double pfT1, ref double pfT2, ref double pfT3, ref double pfT4);
        int GetTimesForMilling(ref double pfT1, ref double pfT2, ref double pfT3, ref double pfT4);
        int GetWorkingMode(ref int plWorkingMode);
        int GetParameterValue(int lParameterSet, int lParameterId, ref double pfValue);
        int SetSimulatePenWithAxis(short dAxis, double fHub, double fVelocityPenDown);
        int SetSimulatePenWithPort(uint ulPortId, short sInvert);
        int GetSimulatePenWithAxis(ref short pdAxis, ref double pfHub, ref double pfVelocityDown);
        int GetSimulatePenWithPort(ref uint plPortId, ref short psInvert);
        int GetConnectionPort(ref string pstrPortId);
        int GetSystemType(ref int plSystemType);
        int GetExtendedMoveState(ref short pdEnabled);
        int SetExtendedMoveState(short dEnabled);
        int GetMoveSet(int lSetId, ref double pfTrajectoryVelocity, ref double pfVelocityX, ref double pfVelocityY, ref double pfAccelerationX, ref double pfAccelerationY, ref double pfJerkX, ref double pfJerkY);
        int SetMoveSet(int lSetId, double fTrajectoryVelocity, double fVelocityX, double fVelocityY, double fAccelerationX, double fAccelerationY, double fJerkX, double fJerkY);
        int GetMoveSetPenUp(ref int plSetId);
        int SetMoveSetPenUp(int lSetId);
        int GetMoveSetPenDown(ref int plSetId);
        int SetMoveSetPenDown(int lSetId);
        int GetMoveSetForPen(int lPen, ref int plSetId);
        int SetMoveSetForPen(int lPen, int lSetId);
        int GetCommandFilterState(ref short pdEnabled);
        int SetCommandFilterState(short dEnabled);
        int PutScriptCommand(string strScriptCommand);
        int RemoveItemFromMonitor(int lItemName);
        int ResumeExecution();
        int ResumeFaultMonitoring();
        int ResumeMonitoring();
        int SaveClientSettings(string strConfigPath);
        int SetAxisAcceleration(short dAxis, double fAcceleration);
        int SetAxisJerk(short dAxis, double fJerk);
        int SetAxisLimits(short dAxis, double fLowerSoftLimit, double fUpperSoftLimit);
        int SetAxisResolution(short dAxis, double fResolution);
        int SetAxisVelocity(short dAxis, double fVelocity);
        int SetIOPort(uint ulPortId, int lPortValue);
        int SetLanguage(int lLanguage);
        int SetUserLevel(int lLevel);
        int ShowDialog(int lDialogId, int lShow);
        int SuspendExecution();
        int SuspendFaultMonitoring();
        int SuspendMonitoring();
        int TimeToWait(double fTime_ms);
        int WaitExecutionFinished(int lTimeout_ms);
        int SetTransactionId(uint ulTransactionId);
        int MoveStepAbsolute(double fX, double fY);
        int SetStepmodeState(short dEnabled);
        int GetStepmodeState(ref short pdEnabled);
        int GetTrajectoryVelocity(ref double pfVelocity);
        int SetTrajectoryVelocity(double fVelocity);
        int GetContinuousVectorsState(ref short pdEnabled);
        int SetContinuousVectorsState(short dEnabled);
        int GetConnectionState(ref short psConnectionState);
        int GetScriptResponse(ref string pstrResponse);
        int StartAxisProcesses(short dAxis);
        int StopAxisProcesses(short dAxis);
        void AboutBox();
        int AbortExecution();
        int AddItemToMonitor(int lItemName, int lUpdateRate_ms);
        int ClearError(int lErrorCode);
        int ConnectDevice();
        int DisconnectDevice();
        int ExitClient();
        int GetAxisAcceleration(short dAxis, ref double pfAcceleration);
        int GetAxisJerk(short dAxis, ref double pfJerk);
        int GetAxisLimits(short dAxis, ref double pfLowerSoftLimit, ref double pfUpperSoftLimit, ref double pfLowerHardLimit, ref double pfUpperHardLimit);
        int GetAxisPosition(short dAxis, ref double pfPosition);
        int GetAxisResolution(short dAxis, ref double pfResolution);
        int GetAxisVelocity(short dAxis, ref double pfVelocity);
        int GetBufferFillSize(int lSubBuffer, ref int plBufferFillSize);
        int GetErrorDescription(int lErrorCode, ref string pstrDescription);
        int GetIOPort(uint ulPortId, ref int plPortValue);
        int GetLanguage(ref int plLanguage);
        int GetLastError(ref int plErrorCode);
        int GetUserLevel(ref int plLevel);
        int GetVersion(int lSubVersion, ref string pstrVersion);
        int InitClient(int lModuleId, int lLanguage, int lLevel, string strConfigPath, ref int lpParam);
        int LoadClientSettings(string strConfigPath);
        int Move6DAbsolute(double fX, double fY, double fZ, double fZ1, double fZ2, double fZ3);
        int Move6DRelative(double fX, double fY, double fZ, double fZ1, double fZ2, double fZ3);
        int MoveArcAbsolute(double fX, double fY, double fRad);
        int MoveArcRelative(double fX, double fY, double fRad);
        int MoveAxisAbsolute(short dAxis, double fZ);
        int MoveAxisRelative(short dAxis, double fZ);
        int MoveAxisToReference(short dAxis);
        int MoveLineAbsolute(double fX, double fY);
        int MoveLineRelative(double fX, double fY);
        int MoveMeasureAxisMotionRange(short dAxis, int lMeasureType);
    }

    /// <summary>
    /// The control's event interface; the wrapper's event sink implements it.
    /// </summary>
    public interface _DLPKFMotionIOEvents
    {
        void GALDELIOMotionIO_EventTriggered(int lEventType, int lEventCode);
        void GALDELIOMotionIO_TransactionFinished(uint ulTransactionId);
        void GALDELIOMotionIO_ItemValueChanged(int lItemID, double fNewValue);
        void GALDELIOMotionIO_PositionChanging(int lPositionMask, double fX, double fY, double fZ, double fZ1, double fZ2, double fZ3);
        void GALDELIOMotionIO_PositionChanged(int lPositionMask, double fX, double fY, double fZ, double fZ1, double fZ2, double fZ3);
        void GALDELIOMotionIO_InlineProcessControlFinished(int lPadId, int lResult);
    }
}
