/*
 * Drives the hosted POS control from the command line. It needs six arguments and shows that a
 * call made before the control is attached throws. It then attaches the control with
 * DravezaPosAgent.Site, subscribes to both approval events and copies the arguments into the six
 * Payco properties. A fixed sequence of calls follows, printing each returned code and then the
 * member names the control recorded.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AxTorleLix;
using TorleLix;

static class Program
{
	static int Main(string[] args)
	{
		// args[0] to args[5] are read below, so fewer than six arguments prints usage and exits
		// with 1.
		if (args.Length < 6)
		{
			Console.WriteLine("usage: example VAT SVC COUPON POINT CARD YN");
			return 1;
		}
		var pos = new AxDravezaPosAgent();
		try
		{
			// Site has not run yet, so this Init throws; the message is printed and the program
			// carries on.
			pos.Init();
		}
		catch (AxHost.InvalidActiveXStateException ex)
		{
			Console.WriteLine("before attach: " + ex.Message);
		}
		DravezaPosAgent agent = DravezaPosAgent.Site(pos);
		pos.OnApprovalChanged += (sender, e) => Console.WriteLine("OnApprovalChanged from " + sender.GetType().Name);
		pos.OnApprovalEnd += (sender, e) => Console.WriteLine("OnApprovalEnd from " + sender.GetType().Name);

		pos.inPaycoVatAmt = args[0];
		pos.inPaycoSvcAmt = args[1];
		pos.inPaycoCouponAmt = args[2];
		pos.inPaycoPointAmt = args[3];
		pos.inPaycoCardAmt = args[4];
		pos.inPaycoYN = args[5];
		Console.WriteLine("Payco: VAT {0}, SVC {1}, COUPON {2}, POINT {3}, CARD {4}, YN {5}", pos.inPaycoVatAmt, pos.inPaycoSvcAmt,
			pos.inPaycoCouponAmt, pos.inPaycoPointAmt, pos.inPaycoCardAmt, pos.inPaycoYN);

		Console.WriteLine("Init: " + pos.Init());
		Console.WriteLine("DRAVEZA_Approval_Event: " + pos.DRAVEZA_Approval_Event());
		Console.WriteLine("DRAVEZA_LastTradeData: " + pos.DRAVEZA_LastTradeData());
		// GetTempFileName creates the file, so the path handed to DRAVEZA_FileDelete names an
		// existing file.
		string file = Path.GetTempFileName();
		Console.WriteLine("DRAVEZA_FileDelete " + file + ": " + pos.DRAVEZA_FileDelete(file));
		Console.WriteLine("Agent_Exit: " + pos.Agent_Exit());
		Console.WriteLine("calls: " + string.Join(", ", agent.Calls));
		return 0;
	}
}
