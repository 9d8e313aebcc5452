/*
 * Checks the AxDravezaPosAgent host against an attached DravezaPosAgent. Each test builds its own
 * host, attaches a control with DravezaPosAgent.Site, and reads the control's Calls list and
 * Result code. This shows that every property, method and event crosses between the two, and no
 * state is shared between tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using AxTorleLix;
using TorleLix;
using Xunit;

public class AxDravezaPosAgentTests
{
	[Fact]
	public void Unattached_host_throws_on_get_set_and_invoke()
	{
		var host = new AxDravezaPosAgent();
		// Site is never called here, so each get, set and invoke finds no control and throws.
		Assert.Throws<AxHost.InvalidActiveXStateException>(() => host.inPaycoVatAmt);
		Assert.Throws<AxHost.InvalidActiveXStateException>(() => host.inPaycoYN = "Y");
		Assert.Throws<AxHost.InvalidActiveXStateException>(() => host.Init());
	}

	[Fact]
	public void Payco_amounts_reach_the_control_and_read_back_unchanged()
	{
		var host = new AxDravezaPosAgent();
		var agent = DravezaPosAgent.Site(host);
		foreach (var name in new[] { "inPaycoVatAmt", "inPaycoSvcAmt", "inPaycoCouponAmt", "inPaycoPointAmt", "inPaycoCardAmt", "inPaycoYN" })
		{
			var wrapped = typeof(AxDravezaPosAgent).GetProperty(name);
			var held = typeof(DravezaPosAgent).GetProperty(name);
			// Values are sent both ways and include a comma and surrounding spaces, so an exact
			// match shows they pass through untrimmed and unparsed.
			wrapped.SetValue(host, name + " 1,000");
			Assert.Equal(name + " 1,000", held.GetValue(agent));
			held.SetValue(agent, " 05 " + name);
			Assert.Equal(" 05 " + name, wrapped.GetValue(host));
		}
	}

	static void AssertEachReachesItsOwnMember(params string[] names)
	{
		var host = new AxDravezaPosAgent();
		var agent = DravezaPosAgent.Site(host);
		// The code 7 differs from the default -1, so each match shows the host returned the
		// control's answer.
		agent.Result = 7;
		foreach (var name in names)
			Assert.Equal((short)7, typeof(AxDravezaPosAgent).GetMethod(name).Invoke(host, null));
		// Comparing the whole list in order also catches a host method that reaches the wrong
		// member or calls more than once.
		Assert.Equal(names, agent.Calls);
	}

	[Fact]
	public void Setup_and_shutdown_reach_the_control_and_return_its_code()
	{
		AssertEachReachesItsOwnMember("Init", "SetLogPath", "SetInfoPath", "DRAVEZA_AgentInfoSet", "DRAVEZA_Agent_Stop", "Agent_Exit");
		var host = new AxDravezaPosAgent();
		var agent = DravezaPosAgent.Site(host);
		// AboutBox returns nothing, so it can only be checked through Calls.
		host.AboutBox();
		Assert.Equal(new[] { "AboutBox" }, agent.Calls);
	}

	[Fact]
	public void Payments_reach_the_control_and_return_its_code()
	{
		AssertEachReachesItsOwnMember("DRAVEZA_Approval", "DRAVEZA_Approval_Event", "DRAVEZA_Approval_Unit", "DRAVEZA_ICApproval",
			"DRAVEZA_CashIC", "DRAVEZA_SSGPay", "DRAVEZA_CJApproval", "Multivan_Approval", "DRAVEZA_SelectApproval", "DRAVEZA_LastTradeData");
	}

	[Fact]
	public void FileDelete_hands_the_path_to_the_control()
	{
		var host = new AxDravezaPosAgent();
		var agent = DravezaPosAgent.Site(host);
		string path = Path.GetTempFileName();
		// The control answers 0 because the file exists; for a missing path it answers -1.
		Assert.Equal((short)0, host.DRAVEZA_FileDelete(path));
		Assert.False(File.Exists(path));
		Assert.Equal(new[] { "DRAVEZA_FileDelete" }, agent.Calls);
	}

	[Fact]
	public void Approval_events_reach_subscribers_until_removed()
	{
		var host = new AxDravezaPosAgent();
		DravezaPosAgent.Site(host);
		var seen = new List<string>();
		EventHandler changed = (sender, e) => { Assert.Same(host, sender); Assert.IsType<EventArgs>(e); seen.Add("changed"); };
		EventHandler end = (sender, e) => { Assert.Same(host, sender); seen.Add("end"); };
		host.OnApprovalChanged += changed;
		host.OnApprovalEnd += end;
		host.DRAVEZA_Approval_Event();
		Assert.Equal(new[] { "changed", "end" }, seen);

		host.OnApprovalChanged -= changed;
		// A second removal of the same handler must neither throw nor affect the end handler, so
		// the next call adds only "end".
		host.OnApprovalChanged -= changed;
		host.DRAVEZA_Approval_Event();
		Assert.Equal(new[] { "changed", "end", "end" }, seen);

		host.OnApprovalEnd -= end;
		host.DRAVEZA_Approval_Event();
		// With both handlers removed, the event call adds nothing and the count stays at three.
		Assert.Equal(3, seen.Count);
	}
}
