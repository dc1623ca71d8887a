using System;
using AxGALDELIOMotionIOLib;
using GALDELIOMotionIOLib;

namespace Example
{
	/// <summary>
	/// Connects to the control, sets an axis velocity and moves, printing each status, value and
	/// event. Here the control is the stand-in from stubs/, activated as COM would activate it.
	/// </summary>
	public class Program
	{
		public static void Main()
		{
			using (AxGALDELIOMotionIO control = new AxGALDELIOMotionIO())
			{
				new GALDELIOMotionIOClass().Activate(control, new AxGALDELIOMotionIOEventMulticaster(control));
				control.GALDELIOMotionIO_PositionChanged += (sender, e) => Console.WriteLine("PositionChanged: mask {0}, X {1}, Y {2}", e.lPositionMask, e.fX, e.fY);
				control.GALDELIOMotionIO_TransactionFinished += (sender, e) => Console.WriteLine("TransactionFinished: {0}", e.ulTransactionId);
				control.GALDELIOMotionIO_EventTriggered += (sender, e) => Console.WriteLine("EventTriggered: type {0}, code {1}", e.lEventType, e.lEventCode);

				int status = control.ConnectDevice();
				string description = "";
				control.GetErrorDescription(status, ref description);
				Console.WriteLine("ConnectDevice before InitClient: {0} ({1})", status, description);

				int param = 0;
				Console.WriteLine("InitClient: {0}", control.InitClient(1, 0, 1, "", ref param));
				Console.WriteLine("ConnectDevice: {0}", control.ConnectDevice());
				Console.WriteLine("SetAxisVelocity: {0}", control.SetAxisVelocity(0, 25.5));
				double velocity = 0;
				// Arguments are evaluated left to right, so velocity is printed after the call has
				// filled it, as 25.5.
				Console.WriteLine("GetAxisVelocity: {0}, {1}", control.GetAxisVelocity(0, ref velocity), velocity);
				Console.WriteLine("SetTransactionId: {0}", control.SetTransactionId(42));
				// From the origin this prints PositionChanged with mask 3, X 10 and Y 20, then
				// TransactionFinished with 42.
				Console.WriteLine("MoveLineAbsolute: {0}", control.MoveLineAbsolute(10, 20));
				double position = 0;
				Console.WriteLine("GetAxisPosition: {0}, {1}", control.GetAxisPosition(1, ref position), position);
				Console.WriteLine("DisconnectDevice: {0}", control.DisconnectDevice());
				Console.WriteLine("ExitClient: {0}", control.ExitClient());
			}
		}
	}
}
