using System;
using System.IO;
using System.Linq;
using ToolBoxUtils;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Runs the installer as its command line does. With no Visual Studio here each version's
	/// host lookup fails, and Install logs it; Mono's local event log makes that readable.
	/// </summary>
	public class ToolBoxUtilsTests
	{
		private static string[] Run(params string[] args)
		{
			string dir = Path.Combine(Path.GetTempPath(), "evlog-" + Guid.NewGuid().ToString("N"));
			Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + dir);
			try
			{
				Install.Main(args);
			}
			finally
			{
				Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", null);
			}
			return Directory.Exists(dir)
				? Directory.GetFiles(dir, "*.log", SearchOption.AllDirectories).Select(File.ReadAllText).ToArray()
				: new string[0];
		}

		[Fact]
		public void AddRemovesThenAddsForEachVersion()
		{
			string[] log = Run("a", "some-folder", "b", "c", "d");
			Assert.Equal(3, log.Count(l => l.Contains("installer.UninstallControls")));
			Assert.Equal(3, log.Count(l => l.Contains("installer.InstallControls")));
		}

		[Fact]
		public void RemoveOnlyAndBlankAddSkipAdding()
		{
			Assert.Equal(0, Run("r", "some-folder", "b", "c", "d").Count(l => l.Contains("installer.InstallControls")));
			string[] blank = Run("a", "some-folder", "b", "c", " ");
			Assert.Equal(3, blank.Count(l => l.Contains("installer.UninstallControls")));
			Assert.Equal(0, blank.Count(l => l.Contains("installer.InstallControls")));
		}

		[Fact]
		public void TooFewArgumentsAreLoggedNotThrown()
		{
			Assert.Contains(Run("a", "some-folder"), l => l.Contains("CreateToolBox"));
		}
	}
}
