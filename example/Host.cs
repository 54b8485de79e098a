// Plays the Unity engine's part for the game: it builds the scene, calls Start, runs the OnGUI
// passes and turns typed lines into clicks. The tests build their scene through this class too.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class Host
{
	public readonly main game;
	// The buttons of the last screen drawn.
	public List<(Rect rect, string text)> screen;

	public Host()
	{
		var bgm = new GameObject("BGM");
		bgm.AddComponent<AudioSource>().Play();
		var scene = new GameObject("main");
		game = scene.AddComponent<main>();
		scene.AddComponent<CharaStatRoller>();
		bgm.SendMessage("Start");
		scene.SendMessage("Start");
		Draw();
	}

	// One OnGUI pass; the buttons that it draws become the screen.
	public void Draw()
	{
		GUI.drawn.Clear();
		game.gameObject.SendMessage("OnGUI");
		screen = GUI.drawn.ToList();
	}

	// Clicks the centre of a button of the last screen, then draws the screen anew.
	public void Click(int button)
	{
		var rect = screen[button].rect;
		GUI.click = (rect.x + rect.width / 2, rect.y + rect.height / 2);
		game.gameObject.SendMessage("OnGUI");
		GUI.click = null;
		Draw();
	}

	// Runs one typed line; false for quit or the end of input.
	public bool Run(string line)
	{
		if(line == null || line.Trim() == "quit")
		{
			return false;
		}
		var words = line.Trim().Split(' ', 2);
		var name = words.Length > 1 ? words[1] : "";
		if(words[0] == "signup")
		{
			game.SighUp(name);
		}
		else if(words[0] == "rename")
		{
			game.ChangeName(name);
		}
		else if(int.TryParse(words[0], out var button) && button >= 0 && button < screen.Count)
		{
			Click(button);
		}
		else
		{
			Console.WriteLine("Type a button's number, signup NAME, rename NAME or quit.");
		}
		return true;
	}

	public string Print()
	{
		return string.Concat(screen.Select((b, i) => $"{i,3} [{b.rect.x:0},{b.rect.y:0} {b.rect.width:0}x{b.rect.height:0}] {b.text.Replace("\n", " / ")}\n"));
	}

	static void Main()
	{
		var host = new Host();
		do
		{
			Console.Write(host.Print());
		}
		while(host.Run(Console.ReadLine()));
	}
}
