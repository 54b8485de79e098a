using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine's stand-in is one static world, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test plays the example's scene on a fresh install of its own, with the network up.
public abstract class Play : IDisposable
{
	readonly string prefs = Path.GetTempFileName();
	readonly TextWriter console = Console.Out;
	protected readonly StringWriter printed = new StringWriter();
	protected Host host;

	protected Play()
	{
		PlayerPrefs.path = prefs;
		Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		Console.SetOut(printed);
	}

	public void Dispose()
	{
		Console.SetOut(console);
		File.Delete(prefs);
	}

	protected main game => host.game;

	protected void Launch()
	{
		host = new Host();
	}

	// Clicks the first button whose text starts with text.
	protected void Press(string text)
	{
		var button = host.screen.FindIndex(b => b.text.StartsWith(text));
		Assert.True(button >= 0, "no button " + text);
		host.Click(button);
	}

	// Clicks the first button at this rect of the 960 x 600 layout.
	protected void At(int x, int y, int width, int height)
	{
		var rect = new Rect(x * game.sw, y * game.sh, width * game.sw, height * game.sh);
		var button = host.screen.FindIndex(b => b.rect.Equals(rect));
		Assert.True(button >= 0, "no button at " + x + "," + y);
		host.Click(button);
	}

	// Clicks a board cell (column * 10 + row), or the move button drawn in its place.
	protected void Cell(int cell)
	{
		At(20 + (cell / 10 - 2) * 75, 80 + 75 * (cell % 10 - 3), 75, 75);
	}

	// Lays a unit (a code of the board) with its HP on a cell.
	protected void Put(int cell, int code, int hp)
	{
		game.charaH[cell] = code;
		game.charanowHP[cell] = hp;
	}

	// Moves the unit at from to the cell to in a running battle; returns the log of that turn.
	protected string Move(int from, int to)
	{
		Cell(from);
		Cell(to);
		return game.battlelog[1];
	}

	// Starts a battle in which your king (1 HP) falls to an enemy of type 26 two cells below it,
	// while the unit at 34 moves up to 33; returns the log of that turn.
	protected string LoseTheKing()
	{
		Press("ゲームスタート\nGameStart");
		Put(25, 11, 1);
		Put(27, 26, 10);
		return Move(34, 33);
	}

	protected bool Shows(string text)
	{
		return host.screen.Exists(b => b.text.Contains(text));
	}
}
