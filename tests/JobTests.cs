/*
 * Plays each job of the game through Host the way a user would. Launch builds a scene over the
 * preferences file of the running test. Press, Cell and At click buttons found on the last drawn
 * screen, and the asserts read button texts, the arrays of main and the saved PlayerPrefs. Fields
 * set directly on game before a click put the game in a state without playing up to it. A second
 * Launch in the same test reads back what the first scene saved.
 */
using UnityEngine;
using Xunit;

// One test a job of the game, played as a user plays it.
public class JobTests : Play
{
	[Fact]
	public void StartOnAFreshInstall()
	{
		Launch();
		Assert.True(Shows("所持資金(Money)\n50"));
		Assert.True(Shows("ＬＶ：1\n"));
		Assert.True(Shows("HighScore\nＬＶ:1\n所持金：50"));
		// A fresh install is expected to put the king code 11 on 25, code 1 units on 34 to 36 and
		// the enemy king code 31 on 95.
		Assert.Equal(11, game.charaH[25]);
		Assert.Equal(new[] { 1, 1, 1 }, game.charaH[34..37]);
		Assert.Equal(new[] { 20, 21, 21, 21, 20 }, game.charaH[83..88]);
		Assert.Equal(31, game.charaH[95]);
		Assert.Equal(10, game.charanowHP[34]);
	}

	[Fact]
	public void SaveAndRestart()
	{
		Launch();
		game.money = 70;
		game.charaN[2] = 1;
		game.charaH[23] = 2;
		game.charanowHP[34] = 1;
		// The trip through the menu back to the main screen has to save the values set above,
		// since the second Launch reads them back; it is also expected to refill the HP lowered on
		// 34.
		Press("メニュー");
		Press("メイン画面");
		Assert.Equal(10, game.charanowHP[34]);

		Launch();
		Assert.True(Shows("所持資金(Money)\n70"));
		Assert.Equal(2, game.charaH[23]);
		Assert.Equal(1, game.charaN[2]);
		Assert.Equal(14, game.charanowHP[23]);
	}

	[Fact]
	public void Organization()
	{
		Launch();
		game.charaN[1] = 2;
		Press("メニュー");
		Press("ユニット配置");
		Cell(23);
		// The picker slot at x 200 is the one for code 1. Placing that unit takes charaN[1] from 2
		// to 1, and sending it back below returns it to 2.
		At(200, 280, 80, 80);
		Press("このユニットを配置");
		Assert.Equal(1, game.charaH[23]);
		Assert.Equal(1, game.charaN[1]);

		Cell(23);
		Press("待機させる");
		Assert.Equal(0, game.charaH[23]);
		Assert.Equal(2, game.charaN[1]);

		Cell(24);
		Press("キャンセル");
		Assert.False(Shows("現在配置中のユニット"));
	}

	[Fact]
	public void Purchase()
	{
		Launch();
		Press("メニュー");
		Press("ユニット購入");
		Press("所持数(Num):0\n購入資金(cost):10\n");
		Assert.Equal(40, game.money);
		Assert.Equal(1, game.charaN[1]);
		Assert.True(Shows("所持数(Num):1\n購入資金(cost):10\n"));
	}

	[Fact]
	public void InfoPanel()
	{
		Launch();
		Cell(34);
		Assert.True(Shows("HP:10\nAP:4"));
		Cell(95);
		Assert.True(Shows("HP:30\nAP:8"));
	}

	[Fact]
	public void LogAndRuleTabs()
	{
		Launch();
		Press("ルール説明1");
		Assert.True(Shows("・敵の王を倒すと勝利"));
		Press("ルール説明2");
		Assert.True(Shows("・勝利時、支配マス1個あたり5資金"));
		Press("戦闘ログ");
		Assert.True(Shows("ゲームスタート時ダメージ処理"));
	}

	[Fact]
	public void BattleTurn()
	{
		Launch();
		Press("ゲームスタート\nGameStart");
		Put(54, 21, 10);
		// Cell(34) clicks the rect at 95,155, from 20 + (3 - 2) * 75 and 80 + 75 * (4 - 3). Moving
		// the unit on 34 to 44 brings it next to the enemy put on 54.
		Cell(34);
		Assert.Equal(3, host.screen.FindAll(b => b.text == "ここに\n移動").Count);
		Cell(44);
		Assert.Equal(1, game.charaH[44]);
		Assert.Equal(0, game.charaH[34]);
		Assert.Equal(2, game.turn);
		Assert.True(Shows("経過ターン(Turn):2"));
		Assert.True(Shows("(自ターン)\n敵軍歩兵に4ダメージ反撃で自軍歩兵に4ダメージ\n(敵ターン)"));
		// A vacated mark (20 or 40) above row 3 or below row 7 is off the board: no move there.
		Put(23, 1, 10);
		Put(22, 20, 0);
		Cell(23);
		Assert.Equal(2, host.screen.FindAll(b => b.text == "ここに\n移動").Count);
		Put(27, 1, 10);
		Put(28, 40, 0);
		Cell(27);
		Assert.Equal(2, host.screen.FindAll(b => b.text == "ここに\n移動").Count);
	}

	[Fact]
	public void Win()
	{
		Launch();
		Press("ゲームスタート\nGameStart");
		// With the enemy cells emptied to code 20 and the enemy king on 55 at 1 HP, moving 35 to
		// 45 is expected to win.
		foreach(var cell in new[] { 83, 84, 85, 86, 87, 93, 94, 95, 96, 97 })
		{
			Put(cell, 20, 0);
		}
		Put(55, 31, 1);
		var log = Move(35, 45);
		Assert.Contains("勝利しました！", log);
		// 50 + 99 for turn 1 + 5 for each of 12 cells held + level 1
		Assert.Equal(210, game.money);
		Assert.Equal(2, game.faze);
		Assert.Equal(new[] { 1, 1, 1 }, game.charaH[34..37]);
		Assert.Equal(40, game.charaH[45]);
		Assert.Equal(31, game.charaH[95]);
		Assert.Equal(2, PlayerPrefs.GetInt("tbjf", 0));
		Assert.Equal(210, PlayerPrefs.GetInt("tbjm", 0));
		Assert.True(Shows("ゲームスタート\nGameStart"));
	}

	[Fact]
	public void Loss()
	{
		Launch();
		game.money = 500;
		var log = LoseTheKing();
		// The logged 186 is 1 for the turn plus 5 for each of 37 cells, that is 185.
		Assert.Contains("王倒されました\n敗北しました・・・\n資金-186", log);
		// 500 - turn 1 - 5 for each of the 37 cells not held
		Assert.Equal(314, game.money);
		Assert.Equal(314, PlayerPrefs.GetInt("tbjm", 0));
		Assert.Equal(11, game.charaH[25]);
		Assert.Equal(0, game.charaH[27]);
		Assert.Equal(1, game.charaH[34]);
		Assert.Equal(0, game.charaH[33]);
	}

	[Fact]
	public void Music()
	{
		Launch();
		var bgm = GameObject.Find("BGM").GetComponent<AudioSource>();
		Press("メニュー");
		Press("MusicOFF");
		Assert.False(bgm.isPlaying);
		Press("メニュー");
		Press("MusicON");
		Assert.True(bgm.isPlaying);
	}

	[Fact]
	public void Ranking()
	{
		// The high scores saved before Launch appear in the printed rankings, in the form
		// PresentRanking prints: a header per ranking id and a numbered line per user.
		PlayerPrefs.SetInt("tbjhf", 7);
		PlayerPrefs.SetInt("tbjhm", 321);
		Launch();
		Press("メニュー");
		Press("Ranking");
		Assert.Contains("Ranking tbjm1\n1. userName 7\nRanking tbjm2\n1. userName 321\n", printed.ToString());
	}

	[Fact]
	public void SignUp()
	{
		Launch();
		host.Run("signup alice");
		// The expected line is the one LobiCoreAPIBridge.Answer prints for a callback on the
		// object named main.
		Assert.Contains("main.SignupWithBaseNameCallback {\"status\":0,\"name\":\"alice\"}", printed.ToString());
	}

	[Fact]
	public void ChangeName()
	{
		Launch();
		host.Run("signup alice");
		host.Run("rename bob");
		Assert.Contains("main.ChangeNameCallback {\"status\":0,\"name\":\"bob\"}", printed.ToString());
	}

	[Fact]
	public void EnemyLevels()
	{
		Launch();
		game.charaH[55] = 0;
		// With 55 emptied, RollStats(4) is expected to put 40 there and raise cells 83 and 87 from
		// code 20 to 21.
		game.GetComponent<CharaStatRoller>().RollStats(4);
		Assert.Equal(40, game.charaH[55]);
		Assert.Equal(new[] { 21, 21, 21, 21, 21 }, game.charaH[83..88]);
		Assert.Equal(new[] { 20, 20, 31, 20, 20 }, game.charaH[93..98]);
	}
}
