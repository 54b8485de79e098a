using System.Linq;
using UnityEngine;
using Xunit;

// The rules and branches that the jobs rest on.
public class RuleTests : Play
{
	[Fact]
	public void SignUpIsRefusedForAnEmptyNameOrWithoutNetwork()
	{
		Launch();
		host.Run("signup");
		host.Run("rename");
		Application.internetReachability = NetworkReachability.NotReachable;
		host.Run("signup alice");
		host.Run("rename alice");
		Assert.DoesNotContain("Lobi", printed.ToString());
	}
}
