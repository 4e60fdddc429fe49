/*
 * Checks that AppServices.Instance is exactly an AppServices and always returns one object.
 */
using Xunit;

public class AppServicesTests
{
	[Fact]
	public void EveryCallerSharesOneInstance()
	{
		Assert.IsType<AppServices>(AppServices.Instance);
		Assert.Same(AppServices.Instance, AppServices.Instance);
	}
}
