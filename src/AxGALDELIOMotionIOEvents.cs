/*
 * Declares what handlers of the control's six events receive. Each delegate passes the wrapper as
 * sender and one argument class as e, and each class keeps one callback's values in public fields
 * that its constructor copies in without checks. The example's handlers read these fields, and the
 * values come from the stub's sink calls, such as a move raising PositionChanging, PositionChanged
 * and TransactionFinished in that order.
 */
namespace AxGALDELIOMotionIOLib
{
    /// <summary>
    /// The delegates of the six GALDELIOMotionIO_* events. The sender is the wrapper control, and
    /// e holds the arguments the control raised the event with.
    /// </summary>
    public delegate void _DLPKFMotionIOEvents_GALDELIOMotionIO_EventTriggeredEventHandler(object sender, _DLPKFMotionIOEvents_GALDELIOMotionIO_EventTriggeredEvent e);
    
    public delegate void _DLPKFMotionIOEvents_GALDELIOMotionIO_TransactionFinishedEventHandler(object sender, _DLPKFMotionIOEvents_GALDELIOMotionIO_TransactionFinishedEvent e);
    
    public delegate void _DLPKFMotionIOEvents_GALDELIOMotionIO_ItemValueChangedEventHandler(object sender, _DLPKFMotionIOEvents_GALDELIOMotionIO_ItemValueChangedEvent e);
    
    public delegate void _DLPKFMotionIOEvents_GALDELIOMotionIO_PositionChangingEventHandler(object sender, _DLPKFMotionIOEvents_GALDELIOMotionIO_PositionChangingEvent e);
    
    public delegate void _DLPKFMotionIOEvents_GALDELIOMotionIO_PositionChangedEventHandler(object sender, _DLPKFMotionIOEvents_GALDELIOMotionIO_PositionChangedEvent e);
    
    public delegate void _DLPKFMotionIOEvents_GALDELIOMotionIO_InlineProcessControlFinishedEventHandler(object sender, _DLPKFMotionIOEvents_GALDELIOMotionIO_InlineProcessControlFinishedEvent e);
    
    /// <summary>
    /// Each event class keeps the arguments of its callback, as the multicaster passes them, in
    /// public fields of the same names.
    /// </summary>
    public class _DLPKFMotionIOEvents_GALDELIOMotionIO_EventTriggeredEvent
    {
        /// <summary>
        /// With the stub, type 1 (ErrorEvent) marks a failed call, and lEventCode is the code that
        /// call returned: 1 for not initialized, 2 for a bad axis, 3 for the settings file.
        /// </summary>
        public int lEventType;
        
        public int lEventCode;
        
        public _DLPKFMotionIOEvents_GALDELIOMotionIO_EventTriggeredEvent(int lEventType, int lEventCode)
        {
            this.lEventType = lEventType;
            this.lEventCode = lEventCode;
        }
    }
    
    public class _DLPKFMotionIOEvents_GALDELIOMotionIO_TransactionFinishedEvent
    {
        /// <summary>
        /// The stub sends the id last given to SetTransactionId, or 0 if none was given, so moves
        /// share one id until it is set again.
        /// </summary>
        public uint ulTransactionId;
        
        public _DLPKFMotionIOEvents_GALDELIOMotionIO_TransactionFinishedEvent(uint ulTransactionId)
        {
            this.ulTransactionId = ulTransactionId;
        }
    }
    
    public class _DLPKFMotionIOEvents_GALDELIOMotionIO_ItemValueChangedEvent
    {
        /// <summary>
        /// With the stub, this is the id of the port just set, and the event is sent only while
        /// that id is monitored and monitoring is not suspended.
        /// </summary>
        public int lItemID;
        
        public double fNewValue;
        
        public _DLPKFMotionIOEvents_GALDELIOMotionIO_ItemValueChangedEvent(int lItemID, double fNewValue)
        {
            this.lItemID = lItemID;
            this.fNewValue = fNewValue;
        }
    }
    
    public class _DLPKFMotionIOEvents_GALDELIOMotionIO_PositionChangingEvent
    {
        /// <summary>
        /// Bit n stands for axis n in the order X, Y, Z, Z1, Z2, Z3. The stub sends 3 for line and
        /// arc moves, 1 &lt;&lt; axis for a single axis (for example 4 for Z), and 63 for six-axis
        /// moves.
        /// </summary>
        public int lPositionMask;
        
        /// <summary>
        /// All six values are filled whatever the mask. The stub sends the halfway point, where
        /// unmoved axes keep their current value, so a line from (0, 0) to (10, 20) gives X 5 and Y
        /// 10.
        /// </summary>
        public double fX;
        
        public double fY;
        
        public double fZ;
        
        public double fZ1;
        
        public double fZ2;
        
        public double fZ3;
        
        public _DLPKFMotionIOEvents_GALDELIOMotionIO_PositionChangingEvent(int lPositionMask, double fX, double fY, double fZ, double fZ1, double fZ2, double fZ3)
        {
            this.lPositionMask = lPositionMask;
            this.fX = fX;
            this.fY = fY;
            this.fZ = fZ;
            this.fZ1 = fZ1;
            this.fZ2 = fZ2;
            this.fZ3 = fZ3;
        }
    }
    
    public class _DLPKFMotionIOEvents_GALDELIOMotionIO_PositionChangedEvent
    {
        /// <summary>
        /// The stub raises this with the same mask as the move's PositionChanging but with the end
        /// point, after PositionChanging and before TransactionFinished.
        /// </summary>
        public int lPositionMask;
        
        public double fX;
        
        public double fY;
        
        public double fZ;
        
        public double fZ1;
        
        public double fZ2;
        
        public double fZ3;
        
        public _DLPKFMotionIOEvents_GALDELIOMotionIO_PositionChangedEvent(int lPositionMask, double fX, double fY, double fZ, double fZ1, double fZ2, double fZ3)
        {
            this.lPositionMask = lPositionMask;
            this.fX = fX;
            this.fY = fY;
            this.fZ = fZ;
            this.fZ1 = fZ1;
            this.fZ2 = fZ2;
            this.fZ3 = fZ3;
        }
    }
    
    public class _DLPKFMotionIOEvents_GALDELIOMotionIO_InlineProcessControlFinishedEvent
    {
        /// <summary>
        /// The stub raises this event at once when SetInlineProcessControlPadId is called, with
        /// that pad id and lResult 0.
        /// </summary>
        public int lPadId;
        
        public int lResult;
        
        public _DLPKFMotionIOEvents_GALDELIOMotionIO_InlineProcessControlFinishedEvent(int lPadId, int lResult)
        {
            this.lPadId = lPadId;
            this.lResult = lResult;
        }
    }
}
