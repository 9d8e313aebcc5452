/*
 * Declares the two COM interfaces between the host wrapper and the control. _DDravezaPosAgent has
 * six string properties with fixed DispIds and methods that each return a 16-bit code.
 * _DDravezaPosAgentEvents has the two parameterless callbacks the control raises.
 */
using System.Runtime.InteropServices;
namespace TorleLix
{
	/// <summary>
	/// Dispatch interface of the DravezaPosAgent control: the members that AxDravezaPosAgent calls
	/// </summary>
	public interface _DDravezaPosAgent
	{
		/// <summary>
		/// DispIds 294 to 299 run consecutively, one per Payco property, in declaration order.
		/// </summary>
		[DispId(294)]
		System.String inPaycoVatAmt { get; set; }
		[DispId(295)]
		System.String inPaycoSvcAmt { get; set; }
		[DispId(296)]
		System.String inPaycoCouponAmt { get; set; }
		[DispId(297)]
		System.String inPaycoPointAmt { get; set; }
		[DispId(298)]
		System.String inPaycoCardAmt { get; set; }
		[DispId(299)]
		System.String inPaycoYN { get; set; }
		void AboutBox();
		System.Int16 Init();
		System.Int16 DRAVEZA_Approval();
		System.Int16 DRAVEZA_Approval_Event();
		System.Int16 DRAVEZA_SSGPay();
		System.Int16 DRAVEZA_CashIC();
		System.Int16 SetLogPath();
		System.Int16 Agent_Exit();
		System.Int16 DRAVEZA_Agent_Stop();
		System.Int16 DRAVEZA_Approval_Unit();
		System.Int16 DRAVEZA_ICApproval();
		/// <summary>
		/// The path goes across as a BSTR; this is the only method here that takes an argument.
		/// </summary>
		System.Int16 DRAVEZA_FileDelete([In, MarshalAs(UnmanagedType.BStr)] string inFilePath);
		System.Int16 SetInfoPath();
		System.Int16 Multivan_Approval();
		System.Int16 DRAVEZA_LastTradeData();
		System.Int16 DRAVEZA_SelectApproval();
		System.Int16 DRAVEZA_CJApproval();
		System.Int16 DRAVEZA_AgentInfoSet();
	}
	/// <summary>
	/// Event interface of the DravezaPosAgent control
	/// </summary>
	public interface _DDravezaPosAgentEvents
	{
		void OnApprovalEnd();
		void OnApprovalChanged();
	}
}
