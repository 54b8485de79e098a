/*
 * Checks the rules and branches behind the jobs, each test on a fresh Launch. The table-driven
 * tests relaunch for every row, so no board or money carries over between rows. The enemy tests
 * read the ten enemy cells through Enemies after each RollStats call.
 */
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
		// Run passes an empty name for a bare signup or rename, and with the network down a named
		// one must be refused as well. Answer prints "Lobi" for every bridge reply, so its absence
		// from the output shows that no bridge call was made.
		host.Run("signup");
		host.Run("rename");
		Application.internetReachability = NetworkReachability.NotReachable;
		host.Run("signup alice");
		host.Run("rename alice");
		Assert.DoesNotContain("Lobi", printed.ToString());
	}

	[Fact]
	public void PurchaseNeedsTheCost()
	{
		Launch();
		game.money = 20;
		Press("メニュー");
		Press("ユニット購入");
		Assert.True(Shows("購入資金(cost):10\n\n購入(Purchase)"));
		// The second unit costs 30, more than the 20 held. Its button shows only the shortage, and
		// pressing it changes neither money nor charaN[2].
		Press("所持数(Num):0\n購入資金(cost):30\n\n資金不足です");
		Assert.Equal(20, game.money);
		Assert.Equal(0, game.charaN[2]);
	}

	[Fact]
	public void OrganizationRules()
	{
		Launch();
		game.charaN[2] = 1;
		Press("メニュー");
		Press("ユニット配置");
		Cell(25);
		Assert.False(Shows("待機させる"));
		Assert.False(Shows("新しく配置するユニットを選んでください"));

		// Placing over a unit returns it to stock.
		Cell(34);
		At(280, 280, 80, 80);
		Press("このユニットを配置");
		Assert.Equal(2, game.charaH[34]);
		// Placing code 2 over the code 1 unit on 34 takes charaN[2] from 1 to 0 and gives one back
		// to charaN[1].
		Assert.Equal(new[] { 1, 0 }, game.charaN[1..3]);

		Cell(23);
		At(360, 280, 80, 80);
		Assert.True(Shows("ユニットが足りません"));
		Assert.False(Shows("このユニットを配置"));
	}

	[Fact]
	public void EnemyKingGetsAFifthOfTheLevelAsHp()
	{
		PlayerPrefs.SetInt("tbjf", 14);
		Launch();
		Cell(95);
		// Level 14 gives 30 + 14 / 5 = 32 in integer division; level 1 gives the 30 shown on a
		// fresh install.
		Assert.True(Shows("HP:32\nAP:8"));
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

	[Fact]
	public void UnitsAttackOnlyAtTheirRanges()
	{
		// type, enemy cell, whether the unit moved from 44 to 45 hits it
		foreach(var (type, enemy, hits) in new[] { (1, 65, false), (1, 56, false), (3, 55, false), (3, 65, true) })
		{
			Launch();
			Press("ゲームスタート\nGameStart");
			Put(44, type, 10);
			Put(enemy, 21, 10);
			var log = Move(44, 45);
			Assert.Contains("(敵ターン)", log);
			Assert.Equal(hits, log.Split("(敵ターン)")[0].Contains("敵軍歩兵に4ダメージ"));
		}
	}

	[Fact]
	public void HighScoresOnlyRise()
	{
		PlayerPrefs.SetInt("tbjhf", 9);
		PlayerPrefs.SetInt("tbjhm", 999);
		Launch();
		Press("メニュー");
		Press("メイン画面");
		Assert.Equal(9, PlayerPrefs.GetInt("tbjhf", 0));
		Assert.Equal(999, PlayerPrefs.GetInt("tbjhm", 0));

		game.money = 2000;
		Press("メニュー");
		Press("メイン画面");
		Assert.Equal(2000, PlayerPrefs.GetInt("tbjhm", 0));
	}

	[Fact]
	public void WinWithTheWholeMapLateAndALoss()
	{
		Launch();
		Press("ゲームスタート\nGameStart");
		// Turn 100 is expected to earn no turn bonus. Emptying cells 43 to 97 leaves all 40 cells
		// held, which adds the whole-map 100.
		game.turn = 100;
		for(var cell = 43; cell < 98; ++cell)
		{
			game.charaH[cell] = 0;
		}
		Put(55, 31, 1);
		game.charaH[34] = 0;
		var log = Move(35, 45);
		Assert.DoesNotContain("ターンボーナス", log);
		Assert.Contains("全マップボーナスで資金+100", log);
		// 50 + 5 for each of the 40 cells + level 1 + 100
		Assert.Equal(351, game.money);
		Assert.Equal(new[] { 0, 1, 1 }, game.charaH[34..37]);
		Assert.Equal(351, PlayerPrefs.GetInt("tbjm", 0));
	}

	[Fact]
	public void GameOverWhenMoneyRunsOut()
	{
		Launch();
		game.charaH[23] = 2;
		game.charaH[35] = 9;
		game.charaN[1] = 3;
		// The loss, 1 plus 5 for each cell not held, is far above the 50 held, so a full reset is
		// expected: money back to 50, faze 1, the start layout, empty stock and fresh saved
		// values.
		game.faze = 5;
		var log = LoseTheKing();
		Assert.Contains("ゲームオーバーです", log);
		Assert.Equal(50, game.money);
		Assert.Equal(1, game.faze);
		Assert.Equal(new[] { 0, 0, 11, 0, 0 }, game.charaH[23..28]);
		Assert.Equal(new[] { 0, 1, 1, 1, 0 }, game.charaH[33..38]);
		// The new units and level 1's enemy king start with full HP.
		Assert.Equal(new[] { 10, 10, 10 }, game.charanowHP[34..37]);
		Assert.Equal(30, game.charanowHP[95]);
		Assert.All(game.charaN[0..12], n => Assert.Equal(0, n));
		Assert.Equal(1, PlayerPrefs.GetInt("tbjf", 0));
		Assert.StartsWith("0,0,0,", PlayerPrefs.GetString("tbjc", ""));
	}

	int[] Enemies(int level)
	{
		game.GetComponent<CharaStatRoller>().RollStats(level);
		return new[] { 83, 84, 85, 86, 87, 93, 94, 95, 96, 97 }.Select(cell => game.charaH[cell]).ToArray();
	}

	[Fact]
	public void FixedEnemyBandsRiseWithTheLevel()
	{
		Launch();
		// Each start opens a band that ends before the next, for example levels 25 to 28. Every
		// level in a band must roll the same row, and each band must differ from the previous one
		// with no slot lower.
		var starts = new[] { 1, 4, 7, 10, 13, 16, 19, 22, 25, 29, 32, 35, 38 };
		int[] last = null;
		for(var band = 0; band < 12; ++band)
		{
			var first = Enemies(starts[band]);
			for(var level = starts[band] + 1; level < starts[band + 1]; ++level)
			{
				Assert.Equal(first, Enemies(level));
			}
			Assert.Equal(31, first[7]);
			if(last != null)
			{
				Assert.NotEqual(last, first);
				Assert.All(first.Zip(last), slot => Assert.True(slot.First >= slot.Second));
			}
			last = first;
		}
	}

	[Fact]
	public void RolledEnemiesStayInTheirRanges()
	{
		Launch();
		// level, then the lowest and highest roll of cells 83 and 93
		foreach(var (level, low83, high83, low93, high93) in new[] { (38, 21, 25, 25, 28), (50, 22, 26, 25, 28), (90, 26, 30, 25, 28), (100, 26, 30, 26, 28), (200, 26, 30, 26, 29), (300, 26, 30, 26, 30), (500, 28, 30, 28, 30), (-1, 28, 30, 28, 30) })
		{
			var rolls = Enumerable.Range(0, 300).Select(_ => Enemies(level)).ToArray();
			Assert.Equal((low83, high83), (rolls.Min(r => r[0]), rolls.Max(r => r[0])));
			Assert.Equal((low93, high93), (rolls.Min(r => r[5]), rolls.Max(r => r[5])));
			Assert.All(rolls, r => Assert.Equal((30, 31), (r[2], r[7])));
		}
	}

	[Fact]
	public void LevelZeroLeavesTheEnemiesAsTheyWere()
	{
		Launch();
		// Level 0 is expected to change only cell 55, setting it to 40; the code 25 put on 84
		// stays.
		game.charaH[55] = 0;
		game.charaH[84] = 25;
		var before = game.charaH.ToArray();
		game.GetComponent<CharaStatRoller>().RollStats(0);
		Assert.Equal(40, game.charaH[55]);
		before[55] = 40;
		Assert.Equal(before, game.charaH);
	}
}
