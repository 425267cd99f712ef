// Stand-in for the Unity engine, not the real thing: its saved values, cache folder and downloads.
// They live in the data folder: UNITY_STANDIN_DATA, else unity-standin in the system's temp folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
	public static class Application
	{
		internal static string dataPath => Environment.GetEnvironmentVariable("UNITY_STANDIN_DATA") ?? Path.Combine(Path.GetTempPath(), "unity-standin");

		public static string temporaryCachePath => Directory.CreateDirectory(Path.Combine(dataPath, "cache")).FullName;
	}

	// Kept in memory, read from PlayerPrefs.json at the first call, written at Save() and when the program ends.
	public static class PlayerPrefs
	{
		static Dictionary<string, object> values;

		static string FilePath => Path.Combine(Application.dataPath, "PlayerPrefs.json");

		static Dictionary<string, object> Values
		{
			get
			{
				if (values == null)
				{
					values = new Dictionary<string, object>();
					if (File.Exists(FilePath))
					{
						foreach (KeyValuePair<string, JsonElement> entry in JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(FilePath)))
							values[entry.Key] = entry.Value.ValueKind == JsonValueKind.Number ? entry.Value.GetInt32() : entry.Value.GetString();
					}
					AppDomain.CurrentDomain.ProcessExit += (sender, e) => Save();
				}
				return values;
			}
		}

		public static string GetString(string key, string defaultValue)
		{
			return Values.TryGetValue(key, out object value) && value is string text ? text : defaultValue;
		}

		public static void SetString(string key, string value)
		{
			Values[key] = value;
		}

		public static int GetInt(string key, int defaultValue)
		{
			return Values.TryGetValue(key, out object value) && value is int number ? number : defaultValue;
		}

		public static int GetInt(string key)
		{
			return GetInt(key, 0);
		}

		public static void SetInt(string key, int value)
		{
			Values[key] = value;
		}

		public static void Save()
		{
			Directory.CreateDirectory(Application.dataPath);
			File.WriteAllText(FilePath, JsonSerializer.Serialize(Values));
		}
	}

	// Starts fetching at once: http:// and https:// through HttpClient, file:// from disk.
	public class WWW : IDisposable
	{
		static readonly HttpClient client = new HttpClient();
		readonly CancellationTokenSource cancel = new CancellationTokenSource();
		readonly Task<byte[]> fetch;
		AssetBundle bundle;

		public WWW(string url)
		{
			fetch = url.StartsWith("file://") ? Task.Run(() => File.ReadAllBytes(new Uri(url).LocalPath)) : client.GetByteArrayAsync(url, cancel.Token);
		}

		public bool isDone => fetch.IsCompleted;

		public string error => !isDone || fetch.IsCompletedSuccessfully ? null : fetch.Exception?.GetBaseException().Message ?? "cancelled";

		public byte[] bytes => fetch.IsCompletedSuccessfully ? fetch.Result : null;

		public AssetBundle assetBundle => bundle ??= bytes != null && bytes.Length > 0 ? new AssetBundle(bytes) : null;

		public void Dispose()
		{
			cancel.Cancel();
		}
	}

	// The stand-in has no asset format: a bundle holds its bytes and no assets.
	public class AssetBundle : Object
	{
		internal readonly byte[] bytes;

		internal AssetBundle(byte[] bytes)
		{
			this.bytes = bytes;
		}

		public Object[] LoadAll()
		{
			return new Object[0];
		}
	}

	public class AssetBundleCreateRequest
	{
	}
}
