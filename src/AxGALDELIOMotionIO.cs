namespace AxGALDELIOMotionIOLib
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Manage an AxMotionIO transaction between client and device.
    /// </summary>
    [DefaultEvent("GALDELIOMotionIO_EventTriggered")]
    [AxHost.ClsidAttribute("{6f410745-8e9a-42aa-9430-bfb4546ee7fe}")]
    [DesignTimeVisibleAttribute(true)]
    public class AxGALDELIOMotionIO : AxHost
    {
        
        /// <summary>
        /// This field is null until AttachInterfaces succeeds, and AxHost releases the control when
        /// the host is torn down. Every public method checks it first and throws
        /// InvalidActiveXStateException rather than calling into a missing control.
        /// </summary>
        private GALDELIOMotionIOLib._DLPKFMotionIO ocx;
        
        /// <summary>
        /// The multicaster holds the COM event callbacks and forwards each one to the matching
        /// RaiseOn* method of this host.
        /// </summary>
        private AxGALDELIOMotionIOEventMulticaster eventMulticaster;
        
        /// <summary>
        /// The cookie keeps the connection point alive. It must be disconnected in DetachSink
        /// before the control is released.
        /// </summary>
        private ConnectionPointCookie cookie;
        
        /// <summary>
        /// These backing fields hold the combined invocation lists. A null field means no handler
        /// is attached, so the event is skipped.
        /// </summary>
        private _DLPKFMotionIOEvents_GALDELIOMotionIO_EventTriggeredEventHandler _DLPKFMotionIOEvents_GALDELIOMotionIO_EventTriggeredEventDelegate;
        
        private _DLPKFMotionIOEvents_GALDELIOMotionIO_TransactionFinishedEventHandler _DLPKFMotionIOEvents_GALDELIOMotionIO_TransactionFinishedEventDelegate;
        
        private _DLPKFMotionIOEvents_GALDELIOMotionIO_ItemValueChangedEventHandler _DLPKFMotionIOEvents_GALDELIOMotionIO_ItemValueChangedEventDelegate;
        
        private _DLPKFMotionIOEvents_GALDELIOMotionIO_PositionChangingEventHandler _DLPKFMotionIOEvents_GALDELIOMotionIO_PositionChangingEventDelegate;
        
        private _DLPKFMotionIOEvents_GALDELIOMotionIO_PositionChangedEventHandler _DLPKFMotionIOEvents_GALDELIOMotionIO_PositionChangedEventDelegate;
        
        private _DLPKFMotionIOEvents_GALDELIOMotionIO_InlineProcessControlFinishedEventHandler _DLPKFMotionIOEvents_GALDELIOMotionIO_InlineProcessControlFinishedEventDelegate;
        
        /// <summary>
        /// OnEvent that the client recognizes changes within it's environment.
        /// </summary>
        public event _DLPKFMotionIOEvents_GALDELIOMotionIO_EventTriggeredEventHandler GALDELIOMotionIO_EventTriggered
        {
            // The Synchronized attribute makes add and remove take a lock on this instance.
            // Concurrent subscriptions from different threads therefore cannot lose a delegate
            // when it is combined with the stored field.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Adding the same handler twice registers it twice, so it is then invoked twice
                // per event.
                this._DLPKFMotionIOEvents_GALDELIOMotionIO_EventTriggeredEventDelegate += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Removing a handler that was never added leaves the invocation list unchanged. No
                // exception is thrown.
                this._DLPKFMotionIOEvents_GALDELIOMotionIO_EventTriggeredEventDelegate -= value;
            }
        }
        
        /// <summary>
        /// Event that the client started a transaction and this transaction was completed.
        /// </summary>
        public event _DLPKFMotionIOEvents_GALDELIOMotionIO_TransactionFinishedEventHandler GALDELIOMotionIO_TransactionFinished
        {
            // Like the other event accessors, this locks on the control instance, so the same lock
            // is shared by all six events.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this._DLPKFMotionIOEvents_GALDELIOMotionIO_TransactionFinishedEventDelegate += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this._DLPKFMotionIOEvents_GALDELIOMotionIO_TransactionFinishedEventDelegate -= value;
            }
        }
        
        /// <summary>
        /// Event when an item value has been changed
        /// </summary>
        public event _DLPKFMotionIOEvents_GALDELIOMotionIO_ItemValueChangedEventHandler GALDELIOMotionIO_ItemValueChanged
        {
            // The lock covers only the change to the stored delegate, not the invocation in
            // RaiseOnGALDELIOMotionIO_ItemValueChanged.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this._DLPKFMotionIOEvents_GALDELIOMotionIO_ItemValueChangedEventDelegate += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this._DLPKFMotionIOEvents_GALDELIOMotionIO_ItemValueChangedEventDelegate -= value;
            }
        }
        
        /// <summary>
        /// Event track a axis position.
        /// </summary>
        /// <remarks>
        /// * When using lp_move_to_axis_position or lp_move_to_axis_reference and if the move set parameters are already configured properly, this event indicates the new axis position when the desired position is moving in progress.
        /// </remarks>
        public event _DLPKFMotionIOEvents_GALDELIOMotionIO_PositionChangingEventHandler GALDELIOMotionIO_PositionChanging
        {
            // Subscribers must be added before the move starts. Reports raised before the handler
            // is attached are not replayed.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this._DLPKFMotionIOEvents_GALDELIOMotionIO_PositionChangingEventDelegate += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this._DLPKFMotionIOEvents_GALDELIOMotionIO_PositionChangingEventDelegate -= value;
            }
        }
        
        /// <summary>
        /// Event track a axis position.
        /// </summary>
        /// <remarks>
        /// * When using lp_move_to_axis_position or lp_move_to_axis_reference and if the move set parameters are already configured properly, this event indicates the final axis position when the desired position is reached.
        /// </remarks>
        public event _DLPKFMotionIOEvents_GALDELIOMotionIO_PositionChangedEventHandler GALDELIOMotionIO_PositionChanged
        {
            // The lock is taken on this instance, so external code that locks on the control also
            // blocks subscription.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this._DLPKFMotionIOEvents_GALDELIOMotionIO_PositionChangedEventDelegate += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this._DLPKFMotionIOEvents_GALDELIOMotionIO_PositionChangedEventDelegate -= value;
            }
        }
        
        /// <summary>
        /// Is triggered when the GALDELIOMotionIO_SetInlineProcessControlPadId API function is used, and it is started.
        /// </summary>
        public event _DLPKFMotionIOEvents_GALDELIOMotionIO_InlineProcessControlFinishedEventHandler GALDELIOMotionIO_InlineProcessControlFinished
        {
            // Handlers added here only receive notifications after the event sink has been
            // connected in CreateSink.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this._DLPKFMotionIOEvents_GALDELIOMotionIO_InlineProcessControlFinishedEventDelegate += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this._DLPKFMotionIOEvents_GALDELIOMotionIO_InlineProcessControlFinishedEventDelegate -= value;
            }
        }
        
        /// <summary>
        /// The CLSID passed to the base constructor is the one AxHost uses to create the control.
        /// It must match the ClsidAttribute on the class, or the designer and the runtime would
        /// refer to different controls.
        /// </summary>
        public AxGALDELIOMotionIO() : 
                base("6f410745-8e9a-42aa-9430-bfb4546ee7fe")
        {
            // add the AxHost delegate
            this.SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// Each wrapper returns the control's int status unchanged and never inspects it. A failure
        /// from the device therefore shows up only as the return value, not as an exception.
        /// Flag-style values use short, and ref arguments are filled in by the control.
        /// </summary>
        public virtual int GetVectorFilterState(ref short pdEnabled) {
            if ((ocx == null)) {
                // The exception names the method and marks it as a method invocation, so AxHost
                // can report which call was made without a live control.
                throw new AxHost.InvalidActiveXStateException("GetVectorFilterState", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetVectorFilterState(ref pdEnabled);
            return hr;
        }
        
        /// <summary>
        /// dEnabled is passed to the control as given. The wrapper does not restrict it to zero or
        /// one.
        /// </summary>
        public virtual int SetVectorFilterState(short dEnabled) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetVectorFilterState", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.SetVectorFilterState(dEnabled);
            return hr;
        }
        /// <summary>
        /// pdEnabled keeps the caller's value if the control does not write to it. Check the
        /// returned status before trusting the value.
        /// </summary>
        public virtual int GetSegmentedMotionState(ref short pdEnabled) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetSegmentedMotionState", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetSegmentedMotionState(ref pdEnabled);
            return hr;
        }
        public virtual int SetSegmentedMotionState(short dEnabled) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetSegmentedMotionState", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.SetSegmentedMotionState(dEnabled);
            return hr;
        }
        /// <summary>
        /// Creates the communication-internal native windows handle. ConnectDevice invokes this method always if it was not invoked before.
        /// </summary>
        /// <remarks>
        /// * When this native handle does not exists the notification messages are not handled and that can result in system resource leaks.
        /// </remarks>
        public virtual int CreateNativeHandle(short dForceCreation) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CreateNativeHandle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.CreateNativeHandle(dForceCreation);
            return hr;
        }
        /// <summary>
        /// Gets an analog port from the connected device.
        /// </summary>
        /// <remarks>
        /// * The analog port feature is device dependend and not every MCS300 device supports this feature.
        /// </remarks>
        public virtual int GetAnalogPort(uint ulPortId, ref double pfValue) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetAnalogPort", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetAnalogPort(ulPortId, ref pfValue);
            return hr;
        }
        /// <summary>
        /// Sets an analog port to the connected device.
        /// </summary>
        /// <remarks>
        /// * The analog port feature is device dependend and not every MCS300 device supports this feature.
        /// </remarks>
        public virtual int SetAnalogPort(uint ulPortId, double fValue) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetAnalogPort", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.SetAnalogPort(ulPortId, fValue);
            return hr;
        }
        /// <summary>
        /// Get the path to search for configuration files.
        /// </summary>
        public virtual int GetConfigFileSearchPath(ref string bstrConfigPath) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetConfigFileSearchPath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetConfigFileSearchPath(ref bstrConfigPath);
            return hr;
        }
        /// <summary>
        /// Set the path to search for configuration files. This function is called when using the INI file with InitClient is done.
        /// </summary>
        public virtual int SetConfigFileSearchPath(string bstrConfigPath) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetConfigFileSearchPath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.SetConfigFileSearchPath(bstrConfigPath);
            return hr;
        }
        /// <summary>
        /// Get the additional synchronous axes state: can firmware interpolation use the state of this axis.
        /// </summary>
        public virtual int GetEnableSpindleCorrection(short dAxis, ref short pdEnabled) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetEnableSpindleCorrection", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetEnableSpindleCorrection(dAxis, ref pdEnabled);
            return hr;
        }
        /// <summary>
        /// Sets the additional synchronous axes state: can firmware interpolation use the state of this axis.
        /// </summary>
        public virtual int SetEnableSpindleCorrection(short dAxis, short dEnable) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetEnableSpindleCorrection", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.SetEnableSpindleCorrection(dAxis, dEnable);
            return hr;
        }
        /// <summary>
        /// Gets the correction file of an additional synchronous axis.
        /// </summary>
        public virtual int GetSpindleCorrectionFile(short dAxis, ref string pbstrCorrectionFile) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetSpindleCorrectionFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetSpindleCorrectionFile(dAxis, ref pbstrCorrectionFile);
            return hr;
        }
        /// <summary>
        /// Sets the correction file of an additional synchronous axis.
        /// </summary>
        public virtual int SetSpindleCorrectionFile(short dAxis, string bstrCorrectionFile) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetSpindleCorrectionFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.SetSpindleCorrectionFile(dAxis, bstrCorrectionFile);
            return hr;
        }
        /// <summary>
        /// Get if control is on or off.
        /// </summary>
        /// <remarks>
        /// * This function is not yet supported on MCS300. At the moment of the calling process, control is on.
        /// * In a further development of the board, it will be possible to turn off control in the kernel and toggle via the System class.
        /// </remarks>
        public virtual int GetInlineProcessControlState(ref short pdEnabled) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetInlineProcessControlState", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetInlineProcessControlState(ref pdEnabled);
            return hr;
        }
        /// <summary>
        /// Set if control is on or off.
        /// </summary>
        /// <remarks>
        /// * This function is not yet supported on MCS300. At the moment of the calling process, control is on.
        /// * In a further development of the board, it will be possible to turn off control in the kernel and toggle via the System class.
        /// </remarks>
        public virtual int SetInlineProcessControlState(short dEnabled) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetInlineProcessControlState", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.SetInlineProcessControlState(dEnabled);
            return hr;
        }
        /// <summary>
        /// Send coordinates of the pad and start measurement.
        /// </summary>
        public virtual int SetInlineProcessControlPadId(int lPadId) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetInlineProcessControlPadId", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.SetInlineProcessControlPadId(lPadId);
            return hr;
        }
        /// <summary>
        /// Control the pen using move set parameters.
        /// </summary>
        public virtual int SetPenState(int lPenState) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetPenState", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.SetPenState(lPenState);
            return hr;
        }
        /// <summary>
        /// This velocity applies to travel with the pen up. SetTrajectoryVelocityPenDown holds the
        /// separate value for the pen-down state.
        /// </summary>
        public virtual int SetTrajectoryVelocityPenUp(double fVelocity) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetTrajectoryVelocityPenUp", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.SetTrajectoryVelocityPenUp(fVelocity);
            return hr;
        }
        public virtual int SetTrajectoryVelocityPenDown(double fVelocity) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetTrajectoryVelocityPenDown", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.SetTrajectoryVelocityPenDown(fVelocity);
            return hr;
        }
        /// <summary>
        /// Sets the times for drilling.
        /// </summary>
        /// <remarks>
        /// * The times are:
        /// * T1 = drilling time at lowest speed.
        /// * T2 = time for acceleration phase after T1 at highest speed.
        /// * T3 = time for drilling at highest speed.
        /// * T4 = time for break phase before T1 at highest speed.
        /// </remarks>
        public virtual int SetTimesForDrilling(double fT1, double fT2, double fT3, double fT4) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetTimesForDrilling", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.SetTimesForDrilling(fT1, fT2, fT3, fT4);
            return hr;
        }
        /// <summary>
        /// Sets the times for milling.
        /// </summary>
        /// <remarks>
        /// * The times are:
        /// * T1 = drilling time at lowest speed.
        /// * T2 = time for acceleration phase after T1 at highest speed.
        /// * T3 = time for drilling at highest speed.
        /// * T4 = time for break phase before T1 at highest speed.
        /// </remarks>
        public virtual int SetTimesForMilling(double fT1, double fT2, double fT3, double fT4) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetTimesForMilling", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.SetTimesForMilling(fT1, fT2, fT3, fT4);
            return hr;
        }
        /// <summary>
        /// Sets the working mode to given constant.
        /// </summary>
        public virtual int SetWorkingMode(int lMode) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetWorkingMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.SetWorkingMode(lMode);
            return hr;
        }
        /// <summary>
        /// lBurnToDevice is passed through as an int flag. Whether the value is stored persistently
        /// on the device depends on this flag as interpreted by the control.
        /// </summary>
        public virtual int SetParameterValue(int lParameterSet, int lParameterId, double fValue, int lBurnToDevice) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetParameterValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.SetParameterValue(lParameterSet, lParameterId, fValue, lBurnToDevice);
            return hr;
        }
        /// <summary>
        /// Gets the pen state.
        /// </summary>
        public virtual int GetPenState(ref int plPenState) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPenState", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetPenState(ref plPenState);
            return hr;
        }
        public virtual int GetTrajectoryVelocityPenUp(ref double pfVelocity) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetTrajectoryVelocityPenUp", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetTrajectoryVelocityPenUp(ref pfVelocity);
            return hr;
        }
        public virtual int GetTrajectoryVelocityPenDown(ref double pfVelocity) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetTrajectoryVelocityPenDown", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetTrajectoryVelocityPenDown(ref pfVelocity);
            return hr;
        }
        /// <summary>
        /// Gets the times for drilling.
        /// </summary>
        /// <remarks>
        /// * The times are:
        /// * T1 = drilling time at lowest speed.
        /// * T2 = time for acceleration phase after T1 at highest speed.
        /// * T3 = time for drilling at highest speed.
        /// * T4 = time for break phase before T1 at highest speed.
        /// </remarks>
        public virtual int GetTimesForDrilling(ref double pfT1, ref double pfT2, ref double pfT3, ref double pfT4) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetTimesForDrilling", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetTimesForDrilling(ref pfT1, ref pfT2, ref pfT3, ref pfT4);
            return hr;
        }
        /// <summary>
        /// Gets the times for milling.
        /// </summary>
        /// <remarks>
        /// * The times are:
        /// * T1 = drilling time at lowest speed.
        /// * T2 = time for acceleration phase after T1 at highest speed.
        /// * T3 = time for drilling at highest speed.
        /// * T4 = time for break phase before T1 at highest speed.
        /// </remarks>
        public virtual int GetTimesForMilling(ref double pfT1, ref double pfT2, ref double pfT3, ref double pfT4) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetTimesForMilling", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetTimesForMilling(ref pfT1, ref pfT2, ref pfT3, ref pfT4);
            return hr;
        }
        /// <summary>
        /// Get the working mode.
        /// </summary>
        public virtual int GetWorkingMode(ref int plWorkingMode) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetWorkingMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetWorkingMode(ref plWorkingMode);
            return hr;
        }
        /// <summary>
        /// The parameter set and id must match the pair used with SetParameterValue to read back
        /// the same entry.
        /// </summary>
        public virtual int GetParameterValue(int lParameterSet, int lParameterId, ref double pfValue) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetParameterValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetParameterValue(lParameterSet, lParameterId, ref pfValue);
            return hr;
        }
        /// <summary>
        /// Configures the software to move the axis to control the pen.
        /// </summary>
        /// <remarks>
        /// * Setting 0 for fHub means that the axis stops in mid-position.
        /// </remarks>
        public virtual int SetSimulatePenWithAxis(short dAxis, double fHub, double fVelocityPenDown) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetSimulatePenWithAxis", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.SetSimulatePenWithAxis(dAxis, fHub, fVelocityPenDown);
            return hr;
        }
        /// <summary>
        /// Configures the software to use an OUT port to control the pen.
        /// </summary>
        /// <remarks>
        /// * If sInvert is 1, then when the pen is in the up-position, the OUT port is high. If sInvert is 0, then when the pen is in the up position, the OUT port is low.
        /// </remarks>
        public virtual int SetSimulatePenWithPort(uint ulPortId, short sInvert) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetSimulatePenWithPort", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.SetSimulatePenWithPort(ulPortId, sInvert);
            return hr;
        }
        /// <summary>
        /// Gets the configuration of the axis that is used to simulate the pen.
        /// </summary>
        public virtual int GetSimulatePenWithAxis(ref short pdAxis, ref double pfHub, ref double pfVelocityDown) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetSimulatePenWithAxis", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetSimulatePenWithAxis(ref pdAxis, ref pfHub, ref pfVelocityDown);
            return hr;
        }
        /// <summary>
        /// Gets the configuration of the port that is used to simulate the pen.
        /// </summary>
        public virtual int GetSimulatePenWithPort(ref uint plPortId, ref short psInvert) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetSimulatePenWithPort", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetSimulatePenWithPort(ref plPortId, ref psInvert);
            return hr;
        }
        /// <summary>
        /// Gets the name of the port used to connect client and server as well as the running server id.
        /// </summary>
        public virtual int GetConnectionPort(ref string pstrPortId) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetConnectionPort", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetConnectionPort(ref pstrPortId);
            return hr;
        }
        /// <summary>
        /// Gets the system type of the firmware used for asynchronous operation.
        /// </summary>
        public virtual int GetSystemType(ref int plSystemType) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetSystemType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetSystemType(ref plSystemType);
            return hr;
        }
        /// <summary>
        /// Gets the status of the packet function
        /// </summary>
        public virtual int GetExtendedMoveState(ref short pdEnabled) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetExtendedMoveState", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetExtendedMoveState(ref pdEnabled);
            return hr;
        }
        /// <summary>
        /// Sets the state of the packet function.
        /// </summary>
        public virtual int SetExtendedMoveState(short dEnabled) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetExtendedMoveState", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.SetExtendedMoveState(dEnabled);
            return hr;
        }
        /// <summary>
        /// Gets the move set parameters for a given move set index.
        /// </summary>
        public virtual int GetMoveSet(int lSetId, ref double pfTrajectoryVelocity, ref double pfVelocityX, ref double pfVelocityY, ref double pfAccelerationX, ref double pfAccelerationY, ref double pfJerkX, ref double pfJerkY) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetMoveSet", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetMoveSet(lSetId, ref pfTrajectoryVelocity, ref pfVelocityX, ref pfVelocityY, ref pfAccelerationX, ref pfAccelerationY, ref pfJerkX, ref pfJerkY);
            return hr;
        }
        /// <summary>
        /// Sets the move set parameters for a given move set index.
        /// </summary>
        /// <remarks>
        /// * The move set parameters are stored in the shared memory.
        /// </remarks>
        public virtual int SetMoveSet(int lSetId, double fTrajectoryVelocity, double fVelocityX, double fVelocityY, double fAccelerationX, double fAccelerationY, double fJerkX, double fJerkY) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetMoveSet", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.SetMoveSet(lSetId, fTrajectoryVelocity, fVelocityX, fVelocityY, fAccelerationX, fAccelerationY, fJerkX, fJerkY);
            return hr;
        }
        /// <summary>
        /// Gets the move set index of a previously assigned move set to pen up.
        /// </summary>
        public virtual int GetMoveSetPenUp(ref int plSetId) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetMoveSetPenUp", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetMoveSetPenUp(ref plSetId);
            return hr;
        }
        /// <summary>
        /// Sets the move set index of a previously assigned move set to pen up.
        /// </summary>
        public virtual int SetMoveSetPenUp(int lSetId) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetMoveSetPenUp", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.SetMoveSetPenUp(lSetId);
            return hr;
        }
        /// <summary>
        /// Gets the move set index of a previously assigned move set to pen down.
        /// </summary>
        public virtual int GetMoveSetPenDown(ref int plSetId) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetMoveSetPenDown", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetMoveSetPenDown(ref plSetId);
            return hr;
        }
        /// <summary>
        /// Sets the move set index of a previously assigned move set to pen down.
        /// </summary>
        public virtual int SetMoveSetPenDown(int lSetId) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetMoveSetPenDown", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.SetMoveSetPenDown(lSetId);
            return hr;
        }
        /// <summary>
        /// Gets the move set index by pen state.
        /// </summary>
        /// <remarks>
        /// * The pen state is defined in GALDELIO_MC_PEN_STATE enumeration
        /// </remarks>
        public virtual int GetMoveSetForPen(int lPen, ref int plSetId) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetMoveSetForPen", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetMoveSetForPen(lPen, ref plSetId);
            return hr;
        }
        /// <summary>
        /// Sets the move set index by pen state.
        /// </summary>
        /// <remarks>
        /// * The pen state is defined in GALDELIO_MC_PEN_STATE enumeration
        /// </remarks>
        public virtual int SetMoveSetForPen(int lPen, int lSetId) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetMoveSetForPen", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.SetMoveSetForPen(lPen, lSetId);
            return hr;
        }
        /// <summary>
        /// Gets the status of the pulse filter function of the server.
        /// </summary>
        public virtual int GetCommandFilterState(ref short pdEnabled) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetCommandFilterState", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetCommandFilterState(ref pdEnabled);
            return hr;
        }
        /// <summary>
        /// Sets the state of the pulse filter function of the server.
        /// </summary>
        public virtual int SetCommandFilterState(short dEnabled) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetCommandFilterState", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.SetCommandFilterState(dEnabled);
            return hr;
        }
        /// <summary>
        /// Sends a command to a script
        /// </summary>
        public virtual int PutScriptCommand(string strScriptCommand) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PutScriptCommand", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.PutScriptCommand(strScriptCommand);
            return hr;
        }
        /// <summary>
        /// This command removes an item to monitor it. The parameter used for item is one of the items specified from geGALDELIOItemName enumeration.
        /// </summary>
        public virtual int RemoveItemFromMonitor(int lItemName) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("RemoveItemFromMonitor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.RemoveItemFromMonitor(lItemName);
            return hr;
        }
        /// <summary>
        /// Resumes the server script execution.
        /// </summary>
        public virtual int ResumeExecution() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ResumeExecution", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.ResumeExecution();
            return hr;
        }
        /// <summary>
        /// Resumes the change detection process in the server.
        /// </summary>
        public virtual int ResumeFaultMonitoring() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ResumeFaultMonitoring", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.ResumeFaultMonitoring();
            return hr;
        }
        /// <summary>
        /// Resumes all internal monitoring process in the server.
        /// </summary>
        public virtual int ResumeMonitoring() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ResumeMonitoring", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.ResumeMonitoring();
            return hr;
        }
        /// <summary>
        /// Saves settings that has been set for the device.
        /// </summary>
        /// <remarks>
        /// * Only existing parameters and axis configurations can be saved.
        /// </remarks>
        public virtual int SaveClientSettings(string strConfigPath) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveClientSettings", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.SaveClientSettings(strConfigPath);
            return hr;
        }
        /// <summary>
        /// Sets the axis acceleration parameter.
        /// </summary>
        public virtual int SetAxisAcceleration(short dAxis, double fAcceleration) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetAxisAcceleration", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.SetAxisAcceleration(dAxis, fAcceleration);
            return hr;
        }
        /// <summary>
        /// Sets the axis jerk parameter.
        /// </summary>
        public virtual int SetAxisJerk(short dAxis, double fJerk) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetAxisJerk", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.SetAxisJerk(dAxis, fJerk);
            return hr;
        }
        /// <summary>
        /// Sets the axis lower and upper soft limits.
        /// </summary>
        /// <remarks>
        /// * Setting the limits transfer the parameters to the device and the server.
        /// </remarks>
        public virtual int SetAxisLimits(short dAxis, double fLowerSoftLimit, double fUpperSoftLimit) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetAxisLimits", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.SetAxisLimits(dAxis, fLowerSoftLimit, fUpperSoftLimit);
            return hr;
        }
        /// <summary>
        /// Sets the resulotion of an axis.
        /// </summary>
        public virtual int SetAxisResolution(short dAxis, double fResolution) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetAxisResolution", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.SetAxisResolution(dAxis, fResolution);
            return hr;
        }
        /// <summary>
        /// Sets the axis velocity parameter.
        /// </summary>
        public virtual int SetAxisVelocity(short dAxis, double fVelocity) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetAxisVelocity", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.SetAxisVelocity(dAxis, fVelocity);
            return hr;
        }
        /// <summary>
        /// Sets an IO port to the connected device.
        /// </summary>
        public virtual int SetIOPort(uint ulPortId, int lPortValue) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetIOPort", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.SetIOPort(ulPortId, lPortValue);
            return hr;
        }
        /// <summary>
        /// Sets the language for the client. Currently, the English and German language are implemented.
        /// </summary>
        public virtual int SetLanguage(int lLanguage) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetLanguage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.SetLanguage(lLanguage);
            return hr;
        }
        /// <summary>
        /// Sets the user level.
        /// </summary>
        public virtual int SetUserLevel(int lLevel) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetUserLevel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.SetUserLevel(lLevel);
            return hr;
        }
        /// <summary>
        /// Shows a dialog on the server.
        /// </summary>
        public virtual int ShowDialog(int lDialogId, int lShow) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.ShowDialog(lDialogId, lShow);
            return hr;
        }
        /// <summary>
        /// Suspends the server script execution.
        /// </summary>
        public virtual int SuspendExecution() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SuspendExecution", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.SuspendExecution();
            return hr;
        }
        /// <summary>
        /// Suspends the change detection process in the server.
        /// </summary>
        public virtual int SuspendFaultMonitoring() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SuspendFaultMonitoring", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.SuspendFaultMonitoring();
            return hr;
        }
        /// <summary>
        /// Suspends all internal monitoring process in the server.
        /// </summary>
        public virtual int SuspendMonitoring() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SuspendMonitoring", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.SuspendMonitoring();
            return hr;
        }
        /// <summary>
        /// Sets a time of pause to wait for.
        /// </summary>
        public virtual int TimeToWait(double fTime_ms) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("TimeToWait", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.TimeToWait(fTime_ms);
            return hr;
        }
        /// <summary>
        /// lTimeout_ms bounds the wait in milliseconds. The status returned by the control tells
        /// whether execution finished or the wait ended.
        /// </summary>
        public virtual int WaitExecutionFinished(int lTimeout_ms) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("WaitExecutionFinished", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.WaitExecutionFinished(lTimeout_ms);
            return hr;
        }
        /// <summary>
        /// The id is unsigned, so ids above int.MaxValue are allowed. It is passed to the control
        /// unchanged.
        /// </summary>
        public virtual int SetTransactionId(uint ulTransactionId) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetTransactionId", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.SetTransactionId(ulTransactionId);
            return hr;
        }
        /// <summary>
        /// Moves to an absolute position.
        /// </summary>
        public virtual int MoveStepAbsolute(double fX, double fY) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("MoveStepAbsolute", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.MoveStepAbsolute(fX, fY);
            return hr;
        }
        public virtual int SetStepmodeState(short dEnabled) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetStepmodeState", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.SetStepmodeState(dEnabled);
            return hr;
        }
        public virtual int GetStepmodeState(ref short pdEnabled) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetStepmodeState", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetStepmodeState(ref pdEnabled);
            return hr;
        }
        /// <summary>
        /// Gets the trajectory velocity parameter.
        /// </summary>
        public virtual int GetTrajectoryVelocity(ref double pfVelocity) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetTrajectoryVelocity", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetTrajectoryVelocity(ref pfVelocity);
            return hr;
        }
        /// <summary>
        /// Sets the trajectory velocity parameter.
        /// </summary>
        /// <remarks>
        /// * Setting the velocity value transfer the parameter to the device and the server.
        /// </remarks>
        public virtual int SetTrajectoryVelocity(double fVelocity) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetTrajectoryVelocity", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.SetTrajectoryVelocity(fVelocity);
            return hr;
        }
        /// <summary>
        /// Gets the status of the continuous vector function.
        /// </summary>
        public virtual int GetContinuousVectorsState(ref short pdEnabled) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetContinuousVectorsState", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetContinuousVectorsState(ref pdEnabled);
            return hr;
        }
        /// <summary>
        /// Sets the state of the continuous vector function.
        /// </summary>
        public virtual int SetContinuousVectorsState(short dEnabled) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetContinuousVectorsState", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.SetContinuousVectorsState(dEnabled);
            return hr;
        }
        /// <summary>
        /// Gets the state of the connection to the device.
        /// </summary>
        public virtual int GetConnectionState(ref short psConnectionState) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetConnectionState", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetConnectionState(ref psConnectionState);
            return hr;
        }
        /// <summary>
        /// Gets the response from the last script command.
        /// </summary>
        public virtual int GetScriptResponse(ref string pstrResponse) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetScriptResponse", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetScriptResponse(ref pstrResponse);
            return hr;
        }
        /// <summary>
        /// Starts the axis monitoring in the server.
        /// </summary>
        /// <remarks>
        /// * The StartAxisProcesses command is necessary for moving an axis using the internal monitoring.
        /// </remarks>
        public virtual int StartAxisProcesses(short dAxis) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("StartAxisProcesses", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.StartAxisProcesses(dAxis);
            return hr;
        }
        /// <summary>
        /// Stops the axis monitoring in the server.
        /// </summary>
        /// <remarks>
        /// * The StopAxisProcesses command is necessary for getting a new axis position from the physical unit (device) using the internal monitoring.
        /// </remarks>
        public virtual int StopAxisProcesses(short dAxis) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("StopAxisProcesses", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.StopAxisProcesses(dAxis);
            return hr;
        }
        /// <summary>
        /// Show the modal package dialog
        /// </summary>
        public virtual void AboutBox() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        /// <summary>
        /// This command aborts the script execution on the server.
        /// </summary>
        public virtual int AbortExecution() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AbortExecution", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.AbortExecution();
            return hr;
        }
        /// <summary>
        /// Adds an item to monitor with an update time. The parameter used for item is one of the items specified from geGALDELIOItemName enumeration.
        /// </summary>
        /// <remarks>
        /// * If GALDELIO_CC_ITEM_EVENT_TRIGGERED is specified in the lItemName parameter, the client lookups whether any default events have happened and if there are any, it sends a notification. The optionally event parameter tdParam will be referenced during this call even when no event has happened.
        /// </remarks>
        public virtual int AddItemToMonitor(int lItemName, int lUpdateRate_ms) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddItemToMonitor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.AddItemToMonitor(lItemName, lUpdateRate_ms);
            return hr;
        }
        /// <summary>
        /// Clears the given error.
        /// </summary>
        /// <remarks>
        /// * If lErrorCode is GALDELIO_ER_ALL all errors are cleared.
        /// </remarks>
        public virtual int ClearError(int lErrorCode) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ClearError", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.ClearError(lErrorCode);
            return hr;
        }
        /// <summary>
        /// Initiates the communication with the device.
        /// </summary>
        /// <remarks>
        /// * InitClient is necessary before this call.
        /// </remarks>
        public virtual int ConnectDevice() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ConnectDevice", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.ConnectDevice();
            return hr;
        }
        /// <summary>
        /// Stops the communication with the device.
        /// </summary>
        public virtual int DisconnectDevice() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DisconnectDevice", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.DisconnectDevice();
            return hr;
        }
        /// <summary>
        /// Closes the communication with the MotionIOServer_C server.
        /// </summary>
        public virtual int ExitClient() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ExitClient", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.ExitClient();
            return hr;
        }
        /// <summary>
        /// Gets the axis acceleration.
        /// </summary>
        public virtual int GetAxisAcceleration(short dAxis, ref double pfAcceleration) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetAxisAcceleration", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetAxisAcceleration(dAxis, ref pfAcceleration);
            return hr;
        }
        /// <summary>
        /// Gets the axis jerk.
        /// </summary>
        public virtual int GetAxisJerk(short dAxis, ref double pfJerk) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetAxisJerk", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetAxisJerk(dAxis, ref pfJerk);
            return hr;
        }
        /// <summary>
        /// Gets the axis lower and upper soft and hard limits.
        /// </summary>
        public virtual int GetAxisLimits(short dAxis, ref double pfLowerSoftLimit, ref double pfUpperSoftLimit, ref double pfLowerHardLimit, ref double pfUpperHardLimit) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetAxisLimits", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetAxisLimits(dAxis, ref pfLowerSoftLimit, ref pfUpperSoftLimit, ref pfLowerHardLimit, ref pfUpperHardLimit);
            return hr;
        }
        /// <summary>
        /// Gets the axis position from the device.
        /// </summary>
        public virtual int GetAxisPosition(short dAxis, ref double pfPosition) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetAxisPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetAxisPosition(dAxis, ref pfPosition);
            return hr;
        }
        /// <summary>
        /// Gets the resolution of an axis.
        /// </summary>
        public virtual int GetAxisResolution(short dAxis, ref double pfResolution) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetAxisResolution", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetAxisResolution(dAxis, ref pfResolution);
            return hr;
        }
        /// <summary>
        /// Gets the axis velocity.
        /// </summary>
        public virtual int GetAxisVelocity(short dAxis, ref double pfVelocity) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetAxisVelocity", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetAxisVelocity(dAxis, ref pfVelocity);
            return hr;
        }
        /// <summary>
        /// Get the current fill size of a sub buffer.
        /// </summary>
        public virtual int GetBufferFillSize(int lSubBuffer, ref int plBufferFillSize) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetBufferFillSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetBufferFillSize(lSubBuffer, ref plBufferFillSize);
            return hr;
        }
        /// <summary>
        /// Gets the error description of an error occured.
        /// </summary>
        public virtual int GetErrorDescription(int lErrorCode, ref string pstrDescription) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetErrorDescription", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetErrorDescription(lErrorCode, ref pstrDescription);
            return hr;
        }
        /// <summary>
        /// Gets an IO port from the connected device.
        /// </summary>
        public virtual int GetIOPort(uint ulPortId, ref int plPortValue) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetIOPort", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetIOPort(ulPortId, ref plPortValue);
            return hr;
        }
        public virtual int GetLanguage(ref int plLanguage) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetLanguage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetLanguage(ref plLanguage);
            return hr;
        }
        /// <summary>
        /// Gets the last error.
        /// </summary>
        public virtual int GetLastError(ref int plErrorCode) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetLastError", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetLastError(ref plErrorCode);
            return hr;
        }
        public virtual int GetUserLevel(ref int plLevel) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetUserLevel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetUserLevel(ref plLevel);
            return hr;
        }
        public virtual int GetVersion(int lSubVersion, ref string pstrVersion) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.GetVersion(lSubVersion, ref pstrVersion);
            return hr;
        }
        /// <summary>
        /// Inits the client. This sets the dialog language and level and reads the configuration of the client.
        /// </summary>
        /// <remarks>
        /// * If strConfigPath is NULL then the configuration file is read from the registry.
        /// </remarks>
        public virtual int InitClient(int lModuleId, int lLanguage, int lLevel, string strConfigPath, ref int lpParam) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InitClient", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.InitClient(lModuleId, lLanguage, lLevel, strConfigPath, ref lpParam);
            return hr;
        }
        /// <summary>
        /// Load settings of the device.
        /// </summary>
        /// <remarks>
        /// * Only existing parameters and axis configuarations can be loaded.
        /// </remarks>
        public virtual int LoadClientSettings(string strConfigPath) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LoadClientSettings", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.LoadClientSettings(strConfigPath);
            return hr;
        }
        /// <summary>
        /// Moves a 6-axis to a absolute position.
        /// </summary>
        /// <remarks>
        /// * This method will return an error if the targeting server or MCS has not the required number of axis.
        /// </remarks>
        public virtual int Move6DAbsolute(double fX, double fY, double fZ, double fZ1, double fZ2, double fZ3) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Move6DAbsolute", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.Move6DAbsolute(fX, fY, fZ, fZ1, fZ2, fZ3);
            return hr;
        }
        /// <summary>
        /// Moves a 6-axis to a relative position.
        /// </summary>
        public virtual int Move6DRelative(double fX, double fY, double fZ, double fZ1, double fZ2, double fZ3) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Move6DRelative", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.Move6DRelative(fX, fY, fZ, fZ1, fZ2, fZ3);
            return hr;
        }
        /// <summary>
        /// Makes an arc to an coordinate.
        /// </summary>
        public virtual int MoveArcAbsolute(double fX, double fY, double fRad) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("MoveArcAbsolute", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.MoveArcAbsolute(fX, fY, fRad);
            return hr;
        }
        /// <summary>
        /// Makes a relative arc move from current position.
        /// </summary>
        public virtual int MoveArcRelative(double fX, double fY, double fRad) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("MoveArcRelative", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.MoveArcRelative(fX, fY, fRad);
            return hr;
        }
        /// <summary>
        /// Moves a single axes to a absolute position.
        /// </summary>
        public virtual int MoveAxisAbsolute(short dAxis, double fZ) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("MoveAxisAbsolute", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.MoveAxisAbsolute(dAxis, fZ);
            return hr;
        }
        /// <summary>
        /// Moves a single axes to a relative position.
        /// </summary>
        public virtual int MoveAxisRelative(short dAxis, double fZ) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("MoveAxisRelative", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.MoveAxisRelative(dAxis, fZ);
            return hr;
        }
        /// <summary>
        /// Moves a single axis to a reference.
        /// </summary>
        public virtual int MoveAxisToReference(short dAxis) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("MoveAxisToReference", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.MoveAxisToReference(dAxis);
            return hr;
        }
        /// <summary>
        /// Makes a line to a coordinate
        /// </summary>
        public virtual int MoveLineAbsolute(double fX, double fY) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("MoveLineAbsolute", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.MoveLineAbsolute(fX, fY);
            return hr;
        }
        /// <summary>
        /// Makes a relative line move from current position.
        /// </summary>
        public virtual int MoveLineRelative(double fX, double fY) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("MoveLineRelative", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.MoveLineRelative(fX, fY);
            return hr;
        }
        /// <summary>
        /// Measures the motion range of an axis.
        /// </summary>
        public virtual int MoveMeasureAxisMotionRange(short dAxis, int lMeasureType) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("MoveMeasureAxisMotionRange", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int hr = this.ocx.MoveMeasureAxisMotionRange(dAxis, lMeasureType);
            return hr;
        }
        /// <summary>
        /// CreateSink is called by AxHost once the underlying control exists. Events only reach the
        /// .NET handlers after this method has built the multicaster and connected it. Any
        /// exception here is discarded, so the host still comes up. In that case no event from the
        /// control is routed to the GALDELIOMotionIO_* events, and no error is reported to the
        /// caller.
        /// </summary>
        protected override void CreateSink() {
            // Create a new instance of our event multicaster class
            // so that we can route the events from the ActiveX control
            // through the Multicast class
            try {
                // The multicaster must exist before the connection point is created, because the
                // cookie hands this instance to the control as its event sink. It holds a
                // reference back to this host so it can call the internal RaiseOn* methods.
                eventMulticaster = new AxGALDELIOMotionIOEventMulticaster(this);
                // Create a Connection point cookie so that the .NET runtime
                // can attach the CCW of our eventMulticaster class to the RCW
                // of the ActiveX control.  This allows our AxGALDELIOMotionIOEventMulticaster
                // class receives the raised events and routes them through the .NET delegates
                // via our _DLPKFMotionIOEvents_EventHandler_ delegates.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(GALDELIOMotionIOLib._DLPKFMotionIOEvents));
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// DetachSink is the counterpart of CreateSink and is called by AxHost while the control is
        /// being torn down. Any exception from Disconnect is discarded so the rest of the teardown
        /// still runs. This includes the case where no cookie was ever created.
        /// </summary>
        protected override void DetachSink() {
            // Detatch the COM connection point
            try {
                // Disconnecting stops the control from calling into the multicaster. After this
                // point the GALDELIOMotionIO_* events no longer fire, even if handlers are still
                // attached.
                cookie.Disconnect();
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// set up an interface for the ActiveX control
        /// </summary>
        protected override void AttachInterfaces() {
            // The cast binds the generic ActiveX object to the library interface that every
            // wrapper method calls through. If GetOcx throws or the object does not implement that
            // interface, the exception is discarded and ocx stays null. After that, every public
            // method throws InvalidActiveXStateException instead of reaching the control.
            try {
                // create the ocx
                this.ocx = ((GALDELIOMotionIOLib._DLPKFMotionIO)(this.GetOcx()));
            }
            catch (System.Exception) {
            }
        }

        /// <summary>
        /// Routes events raised from the ActiveX control's object
        /// to the events in our .NET control, so that clients of this .NET control will
        /// get notifications of the events raised from the ActiveX control's object.
        /// </summary>
        internal void RaiseOnGALDELIOMotionIO_EventTriggered(object sender, _DLPKFMotionIOEvents_GALDELIOMotionIO_EventTriggeredEvent e)
        {
            // Handlers run on whatever thread the control raises the event on, in the order they
            // were added. An exception thrown by a handler propagates back through the multicaster
            // into the control's callback.
            if ((this._DLPKFMotionIOEvents_GALDELIOMotionIO_EventTriggeredEventDelegate != null)) {
                this._DLPKFMotionIOEvents_GALDELIOMotionIO_EventTriggeredEventDelegate(sender, e);
            }
        }

        /// <summary>
        /// Routes events raised from the ActiveX control's object
        /// to the events in our .NET control, so that clients of this .NET control will
        /// get notifications of the events raised from the ActiveX control's object.
        /// </summary>
        internal void RaiseOnGALDELIOMotionIO_TransactionFinished(object sender, _DLPKFMotionIOEvents_GALDELIOMotionIO_TransactionFinishedEvent e)
        {
            // This routes the transaction-finished notification unchanged. Pairing it with a
            // specific request relies on values set beforehand, such as the id passed to
            // SetTransactionId.
            if ((this._DLPKFMotionIOEvents_GALDELIOMotionIO_TransactionFinishedEventDelegate != null)) {
                this._DLPKFMotionIOEvents_GALDELIOMotionIO_TransactionFinishedEventDelegate(sender, e);
            }
        }

        /// <summary>
        /// Routes events raised from the ActiveX control's object
        /// to the events in our .NET control, so that clients of this .NET control will
        /// get notifications of the events raised from the ActiveX control's object.
        /// </summary>
        internal void RaiseOnGALDELIOMotionIO_ItemValueChanged(object sender, _DLPKFMotionIOEvents_GALDELIOMotionIO_ItemValueChangedEvent e)
        {
            // Monitored item notifications arrive here at the rates given to AddItemToMonitor.
            // Removing the item with RemoveItemFromMonitor stops further calls for that item.
            if ((this._DLPKFMotionIOEvents_GALDELIOMotionIO_ItemValueChangedEventDelegate != null)) {
                this._DLPKFMotionIOEvents_GALDELIOMotionIO_ItemValueChangedEventDelegate(sender, e);
            }
        }

        /// <summary>
        /// This routes the intermediate position reports raised while a move is in progress. The
        /// sender and event arguments are passed through as received from the multicaster.
        /// </summary>
        internal void RaiseOnGALDELIOMotionIO_PositionChanging(object sender, _DLPKFMotionIOEvents_GALDELIOMotionIO_PositionChangingEvent e)
        {
            // If no handler is attached, the event is dropped silently. Intermediate positions are
            // not buffered for handlers that subscribe later.
            if ((this._DLPKFMotionIOEvents_GALDELIOMotionIO_PositionChangingEventDelegate != null)) {
                this._DLPKFMotionIOEvents_GALDELIOMotionIO_PositionChangingEventDelegate(sender, e);
            }
        }
        
        /// <summary>
        /// Routes events raised from the ActiveX control's object
        /// to the events in our .NET control, so that clients of this .NET control will
        /// get notifications of the events raised from the ActiveX control's object.
        /// </summary>
        internal void RaiseOnGALDELIOMotionIO_PositionChanged(object sender, _DLPKFMotionIOEvents_GALDELIOMotionIO_PositionChangedEvent e)
        {
            // The final position of a move is reported once through this method. It is dropped if
            // no handler is attached when the control raises it.
            if ((this._DLPKFMotionIOEvents_GALDELIOMotionIO_PositionChangedEventDelegate != null)) {
                this._DLPKFMotionIOEvents_GALDELIOMotionIO_PositionChangedEventDelegate(sender, e);
            }
        }

        /// <summary>
        /// Routes events raised from the ActiveX control's object
        /// to the events in our .NET control, so that clients of this .NET control will
        /// get notifications of the events raised from the ActiveX control's object.
        /// </summary>
        internal void RaiseOnGALDELIOMotionIO_InlineProcessControlFinished(object sender, _DLPKFMotionIOEvents_GALDELIOMotionIO_InlineProcessControlFinishedEvent e)
        {
            // This completes the measurement started by SetInlineProcessControlPadId. The control
            // raises it, and this method forwards it to the public event.
            if ((this._DLPKFMotionIOEvents_GALDELIOMotionIO_InlineProcessControlFinishedEventDelegate != null)) {
                this._DLPKFMotionIOEvents_GALDELIOMotionIO_InlineProcessControlFinishedEventDelegate(sender, e);
            }
        }
    }
}
