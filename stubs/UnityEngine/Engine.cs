// A stand-in for the Unity engine: the screen, saved preferences, random numbers and the network state.
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Screen
	{
		// Set by the host.
		public static int width = 960;
		public static int height = 600;
	}

	// Kept in a file of key and value lines, so progress survives a restart.
	public static class PlayerPrefs
	{
		public static string path = "PlayerPrefs.txt";

		static string[][] Read()
		{
			return File.Exists(path) ? File.ReadAllLines(path).Select(l => l.Split('\t', 2)).ToArray() : new string[0][];
		}

		public static string GetString(string key, string defaultValue)
		{
			var entry = Read().FirstOrDefault(e => e[0] == key);
			return entry == null ? defaultValue : entry[1];
		}

		public static void SetString(string key, string value)
		{
			var lines = Read().Where(e => e[0] != key).Select(e => e[0] + "\t" + e[1]);
			File.WriteAllLines(path, lines.Append(key + "\t" + value).ToArray());
		}

		public static int GetInt(string key, int defaultValue)
		{
			return int.TryParse(GetString(key, null), out var value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			SetString(key, value.ToString());
		}
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		// The upper bound is left out.
		public static int Range(int min, int max)
		{
			return random.Next(min, max);
		}
	}

	public enum NetworkReachability
	{
		NotReachable,
		ReachableViaCarrierDataNetwork,
		ReachableViaLocalAreaNetwork,
	}

	public static class Application
	{
		// Set by the host.
		public static NetworkReachability internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
	}
}
