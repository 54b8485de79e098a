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
		Press("メニュー");
		Press("メイン画面");
		Assert.Equal(10, game.charanowHP[34]);

		Launch();
		Assert.True(Shows("所持資金(Money)\n70"));
		Assert.Equal(2, game.charaH[23]);
		Assert.Equal(1, game.charaN[2]);
		Assert.Equal(14, game.charanowHP[23]);
	}
}
