using System.Windows.Forms;
using AxTorleLix;
using Xunit;

public class AxDravezaPosAgentTests
{
	[Fact]
	public void Unattached_host_throws_on_get_set_and_invoke()
	{
		var host = new AxDravezaPosAgent();
		Assert.Throws<AxHost.InvalidActiveXStateException>(() => host.inPaycoVatAmt);
		Assert.Throws<AxHost.InvalidActiveXStateException>(() => host.inPaycoYN = "Y");
		Assert.Throws<AxHost.InvalidActiveXStateException>(() => host.Init());
	}
}
