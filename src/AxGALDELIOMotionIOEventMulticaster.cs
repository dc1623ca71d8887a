/*
 * Receives callbacks through the GALDELIOMotionIOLib._DLPKFMotionIOEvents interface and forwards
 * each one to the AxGALDELIOMotionIO control given at construction. Each handler packs its
 * arguments into the matching event-argument object and calls that control's Raise method for the
 * same event, with the control as sender. The only state is the parent reference, so events reach
 * the parent in the order the callbacks arrive.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxGALDELIOMotionIOLib
{
	/// <summary>
	/// With ClassInterfaceType.None, COM sees only the implemented event interface, not a generated
	/// class interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxGALDELIOMotionIOEventMulticaster: GALDELIOMotionIOLib._DLPKFMotionIOEvents
	{

		/// <summary>
		/// Set only in the constructor; if it is null, every handler throws NullReferenceException
		/// when called.
		/// </summary>
		private AxGALDELIOMotionIO parent;

		public AxGALDELIOMotionIOEventMulticaster(AxGALDELIOMotionIO parent){
			this.parent = parent;
		}

		public virtual void GALDELIOMotionIO_EventTriggered(int lEventType, int lEventCode)
		{
			_DLPKFMotionIOEvents_GALDELIOMotionIO_EventTriggeredEvent e = new _DLPKFMotionIOEvents_GALDELIOMotionIO_EventTriggeredEvent(lEventType, lEventCode);
			parent.RaiseOnGALDELIOMotionIO_EventTriggered(parent, e);
		}

		/// <summary>
		/// The transaction id is passed on unchanged as an unsigned value.
		/// </summary>
		public virtual void GALDELIOMotionIO_TransactionFinished(uint ulTransactionId)
		{
			_DLPKFMotionIOEvents_GALDELIOMotionIO_TransactionFinishedEvent e = new _DLPKFMotionIOEvents_GALDELIOMotionIO_TransactionFinishedEvent(ulTransactionId);
			parent.RaiseOnGALDELIOMotionIO_TransactionFinished(parent, e);
		}

		public virtual void GALDELIOMotionIO_ItemValueChanged(int lItemID, double fNewValue)
		{
			_DLPKFMotionIOEvents_GALDELIOMotionIO_ItemValueChangedEvent e = new _DLPKFMotionIOEvents_GALDELIOMotionIO_ItemValueChangedEvent(lItemID, fNewValue);
			parent.RaiseOnGALDELIOMotionIO_ItemValueChanged(parent, e);
		}

		/// <summary>
		/// PositionChanging and PositionChanged take the same mask and six coordinates but go to
		/// separate Raise methods, so subscribers can tell them apart.
		/// </summary>
		public virtual void GALDELIOMotionIO_PositionChanging(int lPositionMask, double fX, double fY, double fZ, double fZ1, double fZ2, double fZ3)
		{
			_DLPKFMotionIOEvents_GALDELIOMotionIO_PositionChangingEvent e = new _DLPKFMotionIOEvents_GALDELIOMotionIO_PositionChangingEvent(lPositionMask, fX, fY, fZ, fZ1, fZ2, fZ3);
			parent.RaiseOnGALDELIOMotionIO_PositionChanging(parent, e);
		}

		public virtual void GALDELIOMotionIO_PositionChanged(int lPositionMask, double fX, double fY, double fZ, double fZ1, double fZ2, double fZ3)
		{
			_DLPKFMotionIOEvents_GALDELIOMotionIO_PositionChangedEvent e = new _DLPKFMotionIOEvents_GALDELIOMotionIO_PositionChangedEvent(lPositionMask, fX, fY, fZ, fZ1, fZ2, fZ3);
			parent.RaiseOnGALDELIOMotionIO_PositionChanged(parent, e);
		}

		public virtual void GALDELIOMotionIO_InlineProcessControlFinished(int lPadId, int lResult)
		{
			_DLPKFMotionIOEvents_GALDELIOMotionIO_InlineProcessControlFinishedEvent e = new _DLPKFMotionIOEvents_GALDELIOMotionIO_InlineProcessControlFinishedEvent(lPadId, lResult);
			parent.RaiseOnGALDELIOMotionIO_InlineProcessControlFinished(parent, e);
		}

	}
}
