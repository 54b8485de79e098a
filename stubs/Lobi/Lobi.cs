// A stand-in for the Lobi SDK and its server: one local account and the rankings, kept on this
// machine while the game runs. Each call answers the callback that it is given at once.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using UnityEngine;

namespace Beltelio.Lobi.SDK
{
	public static class LobiCoreAPIBridge
	{
		// The local account's name; null until the first sign-up.
		internal static string account;

		public static void SignupWithBaseName(string gameObjectName, string callbackMethodName, string baseName)
		{
			account = baseName;
			Answer(gameObjectName, callbackMethodName, APIStatusCode.Success);
		}

		public static void UpdateUserName(string gameObjectName, string callbackMethodName, string userName)
		{
			if(account == null)
			{
				Answer(gameObjectName, callbackMethodName, APIStatusCode.ResponseError);
				return;
			}
			account = userName;
			Answer(gameObjectName, callbackMethodName, APIStatusCode.Success);
		}

		// The answer is a JSON text, printed and sent to the callback method of the named GameObject.
		internal static void Answer(string gameObjectName, string callbackMethodName, APIStatusCode status)
		{
			var message = JsonSerializer.Serialize(new { status = (int)status, name = account });
			Console.WriteLine("Lobi: " + gameObjectName + "." + callbackMethodName + " " + message);
			GameObject.Find(gameObjectName)?.SendMessage(callbackMethodName, message);
		}
	}

	public static class LobiRankingAPIBridge
	{
		// Each ranking id holds each user's best score.
		internal static readonly Dictionary<string, Dictionary<string, long>> rankings = new Dictionary<string, Dictionary<string, long>>();

		public static void SendRanking(string gameObjectName, string callbackMethodName, string rankingId, long score)
		{
			var user = LobiCoreAPIBridge.account;
			if(user == null)
			{
				LobiCoreAPIBridge.Answer(gameObjectName, callbackMethodName, APIStatusCode.ResponseError);
				return;
			}
			if(!rankings.TryGetValue(rankingId, out var ranking))
			{
				rankings[rankingId] = ranking = new Dictionary<string, long>();
			}
			if(!ranking.TryGetValue(user, out var best) || best < score)
			{
				ranking[user] = score;
			}
			LobiCoreAPIBridge.Answer(gameObjectName, callbackMethodName, APIStatusCode.Success);
		}
	}

	public static class LobiRankingBridge
	{
		// Prints every ranking, best first, with the users' names.
		public static void PresentRanking()
		{
			foreach(var ranking in LobiRankingAPIBridge.rankings.OrderBy(r => r.Key))
			{
				Console.WriteLine("Ranking " + ranking.Key);
				var place = 0;
				foreach(var entry in ranking.Value.OrderByDescending(e => e.Value))
				{
					Console.WriteLine(++place + ". " + entry.Key + " " + entry.Value);
				}
			}
		}
	}
}
