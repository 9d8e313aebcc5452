/*
 * Hosts an ActiveX control inside Windows Forms through AxHost, so .NET code can set its string
 * properties, call its methods and handle its two events. AxHost calls AttachInterfaces to store
 * the control's interface in ocx. It then calls CreateSink and DetachSink to connect and
 * disconnect the event multicaster. Every property and method forwards to ocx and throws
 * InvalidActiveXStateException while ocx is null. Events go from the control into the multicaster,
 * then through the internal Raise methods, to the delegates stored by the lock-free add and remove
 * accessors.
 */
using AxHost = System.Windows.Forms.AxHost;
using Marshal = System.Runtime.InteropServices.Marshal;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace AxTorleLix
{
	/// <summary>
	/// AxHost class for DravezaPosAgent
	/// </summary>
	[DesignTimeVisible(true), 
	AxHost.ClsidAttribute("{74091a7f-fd8c-4440-96a2-cb2eb8bad896}"), 
	DefaultEvent("OnApprovalEnd")]
	public class AxDravezaPosAgent : AxHost
	{
		/// <summary>
		/// Stays null until AttachInterfaces succeeds. If the cast there fails, the exception is
		/// swallowed, so every member below keeps throwing InvalidActiveXStateException.
		/// </summary>
		private TorleLix._DDravezaPosAgent  ocx      ;
		/// <summary>
		/// The field holds the sink object that the connection point calls into, keeping it
		/// reachable for as long as the connection exists.
		/// </summary>
		private AxDravezaPosAgentEventMulticaster eventMulticaster   ;
		/// <summary>
		/// Set by CreateSink and used by DetachSink to disconnect. It stays null if CreateSink
		/// failed, and the resulting exception in DetachSink is then caught.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie            ;

		/// <summary>
		/// The CLSID string, given without braces, tells AxHost which ActiveX class to instantiate.
		/// </summary>
		public AxDravezaPosAgent() : 
			base("74091a7f-fd8c-4440-96a2-cb2eb8bad896")
		{
		}

		#region delegates
		/// <summary>
		/// Holds the handler chain for OnApprovalEnd and is null while no handler is attached. The
		/// add and remove accessors replace it atomically, and RaiseOnOnApprovalEnd invokes it.
		/// </summary>
		private System.EventHandler OnOnApprovalEnd;

		/// <summary>
		/// Handler chain for OnApprovalChanged, managed the same way as OnOnApprovalEnd.
		/// </summary>
		private System.EventHandler OnOnApprovalChanged;
		#endregion


		#region " Properties"
		/// <summary>Specifies/returns inPaycoVatAmt</summary>
		[DispId(294)]
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual System.String inPaycoVatAmt
		{
			// Each property follows this pattern: check ocx, then read or write the control's
			// value directly. The exception carries the property name and the access kind, so its
			// message says which access failed.
			get {
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("inPaycoVatAmt",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.inPaycoVatAmt;
			}
			// The value is handed to the control unchanged; this wrapper does no validation or
			// formatting of the string.
			set {
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("inPaycoVatAmt",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.inPaycoVatAmt = value;
			}
		}
		/// <summary>Specifies/returns inPaycoSvcAmt</summary>
		[DispId(295)]
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual System.String inPaycoSvcAmt
		{
			get {
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("inPaycoSvcAmt",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.inPaycoSvcAmt;
			}
			set {
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("inPaycoSvcAmt",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.inPaycoSvcAmt = value;
			}
		}
		/// <summary>Specifies/returns inPaycoCouponAmt</summary>
		[DispId(296)]
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual System.String inPaycoCouponAmt
		{
			get {
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("inPaycoCouponAmt",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.inPaycoCouponAmt;
			}
			set {
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("inPaycoCouponAmt",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.inPaycoCouponAmt = value;
			}
		}
		/// <summary>Specifies/returns inPaycoPointAmt</summary>
		[DispId(297)]
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual System.String inPaycoPointAmt
		{
			get {
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("inPaycoPointAmt",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.inPaycoPointAmt;
			}
			set {
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("inPaycoPointAmt",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.inPaycoPointAmt = value;
			}
		}
		/// <summary>Specifies/returns inPaycoCardAmt</summary>
		[DispId(298)]
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual System.String inPaycoCardAmt
		{
			get {
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("inPaycoCardAmt",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.inPaycoCardAmt;
			}
			set {
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("inPaycoCardAmt",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.inPaycoCardAmt = value;
			}
		}
		/// <summary>Specifies/returns inPaycoYN</summary>
		[DispId(299)]
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual System.String inPaycoYN
		{
			get {
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("inPaycoYN",AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.inPaycoYN;
			}
			set {
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("inPaycoYN",AxHost.ActiveXInvokeKind.PropertySet);
				ocx.inPaycoYN = value;
			}
		}
		#endregion

		#region " Custom events"
		/// <summary>Occurs when OnApprovalEnd</summary>
		public event EventHandler OnApprovalEnd
		{
			// This is a lock-free add. It reads the chain, builds a combined delegate, and stores
			// it only if the field still equals the value read. Example: with handler A present,
			// two threads add B and C at once. One CompareExchange fails and returns A+B, so that
			// thread loops, recombines, and stores A+B+C.
			add
			{
				EventHandler eventHandler = OnOnApprovalEnd;
				EventHandler previous;
				do
				{
					previous = eventHandler;
					EventHandler combined = (EventHandler)System.Delegate.Combine(previous, value);
					eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref OnOnApprovalEnd, combined, previous);
				} while (eventHandler != previous);
			}
			// Delegate.Remove drops the last occurrence of value. If value is not in the chain,
			// the same delegate comes back and the swap changes nothing. Removing the only handler
			// leaves the field null.
			remove
			{
				EventHandler eventHandler = OnOnApprovalEnd;
				EventHandler previous;
				do
				{
					previous = eventHandler;
					EventHandler remaining = (EventHandler)System.Delegate.Remove(previous, value);
					eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref OnOnApprovalEnd, remaining, previous);
				} while (eventHandler != previous);
			}
		}
		/// <summary>Occurs when OnApprovalChanged</summary>
		public event EventHandler OnApprovalChanged
		{
			// The same retry loop as the OnApprovalEnd add accessor, applied to
			// OnOnApprovalChanged.
			add
			{
				EventHandler eventHandler = OnOnApprovalChanged;
				EventHandler previous;
				do
				{
					previous = eventHandler;
					EventHandler combined = (EventHandler)System.Delegate.Combine(previous, value);
					eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref OnOnApprovalChanged, combined, previous);
				} while (eventHandler != previous);
			}
			// The same retry loop as the OnApprovalEnd remove accessor, applied to
			// OnOnApprovalChanged.
			remove
			{
				EventHandler eventHandler = OnOnApprovalChanged;
				EventHandler previous;
				do
				{
					previous = eventHandler;
					EventHandler remaining = (EventHandler)System.Delegate.Remove(previous, value);
					eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref OnOnApprovalChanged, remaining, previous);
				} while (eventHandler != previous);
			}
		}
		#endregion

		#region " Control Methods "
		/// <summary>
		/// This is the only method here with no return value; it just forwards the call after the
		/// ocx check.
		/// </summary>
		public virtual void AboutBox()
		{
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("AboutBox",AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.AboutBox();
			
		}
		/// <summary>
		/// Each method from here on returns the control's Int16 result as it is. The wrapper never
		/// inspects it, so callers must check the code themselves.
		/// </summary>
		public virtual System.Int16 Init()
		{
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("Init",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.Init();
		}
		public virtual System.Int16 DRAVEZA_Approval()
		{
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("DRAVEZA_Approval",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.DRAVEZA_Approval();
		}
		public virtual System.Int16 DRAVEZA_Approval_Event()
		{
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("DRAVEZA_Approval_Event",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.DRAVEZA_Approval_Event();
		}
		public virtual System.Int16 DRAVEZA_SSGPay()
		{
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("DRAVEZA_SSGPay",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.DRAVEZA_SSGPay();
		}
		public virtual System.Int16 DRAVEZA_CashIC()
		{
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("DRAVEZA_CashIC",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.DRAVEZA_CashIC();
		}
		public virtual System.Int16 SetLogPath()
		{
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("SetLogPath",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.SetLogPath();
		}
		public virtual System.Int16 Agent_Exit()
		{
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("Agent_Exit",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.Agent_Exit();
		}
		public virtual System.Int16 DRAVEZA_Agent_Stop()
		{
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("DRAVEZA_Agent_Stop",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.DRAVEZA_Agent_Stop();
		}
		public virtual System.Int16 DRAVEZA_Approval_Unit()
		{
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("DRAVEZA_Approval_Unit",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.DRAVEZA_Approval_Unit();
		}
		public virtual System.Int16 DRAVEZA_ICApproval()
		{
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("DRAVEZA_ICApproval",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.DRAVEZA_ICApproval();
		}
		/// <summary>
		/// inFilePath goes to the control unchanged; any checks on the path happen inside the
		/// control, not here.
		/// </summary>
		public virtual System.Int16 DRAVEZA_FileDelete([In, MarshalAs(UnmanagedType.BStr)] 
			string inFilePath)
		{
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("DRAVEZA_FileDelete",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.DRAVEZA_FileDelete(inFilePath);
		}
		public virtual System.Int16 SetInfoPath()
		{
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("SetInfoPath",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.SetInfoPath();
		}
		public virtual System.Int16 Multivan_Approval()
		{
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("Multivan_Approval",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.Multivan_Approval();
		}
		public virtual System.Int16 DRAVEZA_LastTradeData()
		{
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("DRAVEZA_LastTradeData",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.DRAVEZA_LastTradeData();
		}
		public virtual System.Int16 DRAVEZA_SelectApproval()
		{
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("DRAVEZA_SelectApproval",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.DRAVEZA_SelectApproval();
		}
		public virtual System.Int16 DRAVEZA_CJApproval()
		{
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("DRAVEZA_CJApproval",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.DRAVEZA_CJApproval();
		}
		/// <summary>
		/// 기능 : 단말기/카드사 환경 설정
		/// </summary>
		public virtual System.Int16 DRAVEZA_AgentInfoSet()
		{
			if (ocx == null) 
				throw new AxHost.InvalidActiveXStateException("DRAVEZA_AgentInfoSet",AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.DRAVEZA_AgentInfoSet();
		}
		#endregion

		/// <summary>
		/// AxHost calls this to hook up events. Any failure is swallowed, for example a null ocx or
		/// a control that refuses the connection. In that case cookie stays null, handlers can
		/// still be added, but the events never fire.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxDravezaPosAgentEventMulticaster(this);
				// The connection is made against the _DDravezaPosAgentEvents source interface, so
				// the multicaster must keep implementing that interface for the control to accept
				// it.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(TorleLix._DDravezaPosAgentEvents));
			}
			catch (System.Exception )
			{
			}
		}

		/// <summary>
		/// Disconnecting stops the control from calling the multicaster. Exceptions are swallowed,
		/// including the one thrown when cookie was never set.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				cookie.Disconnect();
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// GetOcx returns the underlying COM object, and the cast exposes the members used above.
		/// If the cast throws, ocx keeps its previous value, which is null on first attach.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				ocx = (TorleLix._DDravezaPosAgent) this.GetOcx();
			}
			catch (System.Exception)
			{
			}
		}

		#region " Event delegators"
		/// <summary>
		/// Invokes every handler in the chain with the given sender and args. When no handler is
		/// attached, the call does nothing.
		/// </summary>
		internal void RaiseOnOnApprovalEnd(object sender, System.EventArgs e)
		{
			if (OnOnApprovalEnd != null) OnOnApprovalEnd(sender, e);
		}

		/// <summary>
		/// Same dispatch as RaiseOnOnApprovalEnd, for the OnApprovalChanged chain.
		/// </summary>
		internal void RaiseOnOnApprovalChanged(object sender, System.EventArgs e)
		{
			if (OnOnApprovalChanged != null) OnOnApprovalChanged(sender, e);
		}

		#endregion
	}
	/// <summary>
	///Handles event multicasting for the .NET control.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxDravezaPosAgentEventMulticaster: TorleLix._DDravezaPosAgentEvents 
	{
		/// <summary>
		/// This is the wrapper control whose Raise methods receive the forwarded events; it is set
		/// once in the constructor.
		/// </summary>
		AxDravezaPosAgent parent;
		public AxDravezaPosAgentEventMulticaster(AxDravezaPosAgent parent)
		{
			this.parent = parent;
		}
		/// <summary>
		/// The control calls this through the connection point. It forwards an empty EventArgs with
		/// parent as sender, so handlers see the wrapper control rather than the multicaster.
		/// </summary>
		public virtual  void OnApprovalEnd()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnApprovalEnd(parent,e);
		}
		/// <summary>
		/// Same forwarding as OnApprovalEnd, routed to the OnApprovalChanged handlers.
		/// </summary>
		public virtual  void OnApprovalChanged()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnApprovalChanged(parent,e);
		}
	}
}
