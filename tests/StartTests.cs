using Xunit;

namespace PStree.Tests
{
	public class StartTests
	{
		[Fact]
		public void InitReportsThePeriodOfUseAsPassed()
		{
			// Linit shows the expiry message for any nonzero answer and Form1 then ends the process.
			Assert.True( Native.pstInit() > 0 );
		}
	}
}
