using System;
using System.IO;
using System.Runtime.CompilerServices;
using Xunit;

// GeneralSettings, Variables, PlayerPrefs and the singletons are static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Setup
{
	[ModuleInitializer]
	internal static void FreshDataFolder()
	{
		// Runs before any test, so each test run starts on an empty data folder.
		Environment.SetEnvironmentVariable("UNITY_STANDIN_DATA", Directory.CreateTempSubdirectory("unity-standin-tests").FullName);
	}
}
