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

	[Fact]
	public void OnlyATargetThatSurvivesCounters()
	{
		// your unit (code, HP) moved from one cell to another, the enemy (code, HP) on its cell, the log
		foreach(var (unit, unitHp, from, to, enemy, enemyHp, enemyCell, told) in new[]
		{
			(1, 10, 44, 45, 21, 4, 55, "\n敵軍歩兵に4ダメージ\n歩兵を倒しました\n"),
			(1, 10, 44, 45, 21, 10, 55, "\n敵軍歩兵に4ダメージ反撃で自軍歩兵に4ダメージ\n"),
			(5, 3, 74, 73, 25, 10, 55, "\n敵軍魔術師に5ダメージ反撃で自軍魔術師に5ダメージ\n魔術師が倒されました\n"),
		})
		{
			Launch();
			Press("ゲームスタート\nGameStart");
			Put(from, unit, unitHp);
			Put(enemyCell, enemy, enemyHp);
			var log = Move(from, to).Split("(敵ターン)")[0];
			Assert.Equal("(自ターン)" + told, log);
		}
	}
}
