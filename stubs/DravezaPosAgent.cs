// Stand-in for the DravezaPosAgent ActiveX control (a card-terminal agent, a device), and for the
// COM activation and connection point that Windows gives an AxHost and Mono's AxHost lacks.
// It reaches no terminal: each method records its name and answers Result.
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using AxTorleLix;
namespace TorleLix
{
	public class DravezaPosAgent : _DDravezaPosAgent
	{
		/// <summary>Names of the members called, in order</summary>
		public List<string> Calls = new List<string>();
		/// <summary>The code each method answers: -1, no terminal answered, unless a test sets another</summary>
		public System.Int16 Result = -1;
		private _DDravezaPosAgentEvents sink;

		/// <summary>
		/// Does the host's part that Windows does: creates the control, hands it to the host
		/// through GetOcx and AttachInterfaces, and connects the host's multicaster to its events.
		/// </summary>
		public static DravezaPosAgent Site(AxDravezaPosAgent host)
		{
			DravezaPosAgent agent = new DravezaPosAgent();
			typeof(AxHost).GetField("instance", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(host, agent);
			typeof(AxHost).GetMethod("AttachInterfaces", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(host, null);
			agent.sink = new AxDravezaPosAgentEventMulticaster(host);
			return agent;
		}

		private System.Int16 Call([CallerMemberName] string name = null)
		{
			Calls.Add(name);
			return Result;
		}

		public System.String inPaycoVatAmt { get; set; }
		public System.String inPaycoSvcAmt { get; set; }
		public System.String inPaycoCouponAmt { get; set; }
		public System.String inPaycoPointAmt { get; set; }
		public System.String inPaycoCardAmt { get; set; }
		public System.String inPaycoYN { get; set; }

		public void AboutBox() { Call(); }
		public System.Int16 Init() { return Call(); }
		public System.Int16 DRAVEZA_Approval() { return Call(); }
		public System.Int16 DRAVEZA_Approval_Event()
		{
			System.Int16 result = Call();
			if (sink != null)
			{
				sink.OnApprovalChanged();
				sink.OnApprovalEnd();
			}
			return result;
		}
		public System.Int16 DRAVEZA_SSGPay() { return Call(); }
		public System.Int16 DRAVEZA_CashIC() { return Call(); }
		public System.Int16 SetLogPath() { return Call(); }
		public System.Int16 Agent_Exit() { return Call(); }
		public System.Int16 DRAVEZA_Agent_Stop() { return Call(); }
		public System.Int16 DRAVEZA_Approval_Unit() { return Call(); }
		public System.Int16 DRAVEZA_ICApproval() { return Call(); }
		public System.Int16 DRAVEZA_FileDelete(string inFilePath)
		{
			Call();
			if (!File.Exists(inFilePath))
				return -1;
			File.Delete(inFilePath);
			return 0;
		}
		public System.Int16 SetInfoPath() { return Call(); }
		public System.Int16 Multivan_Approval() { return Call(); }
		public System.Int16 DRAVEZA_LastTradeData() { return Call(); }
		public System.Int16 DRAVEZA_SelectApproval() { return Call(); }
		public System.Int16 DRAVEZA_CJApproval() { return Call(); }
		public System.Int16 DRAVEZA_AgentInfoSet() { return Call(); }
	}
}
