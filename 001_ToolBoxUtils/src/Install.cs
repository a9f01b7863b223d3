/*
 * Adds component tabs to the Visual Studio 2005, 2008 and 2010 toolboxes, or removes them,
 * according to command-line arguments. Main reads the arguments, registers the COM message filter,
 * deletes the tabs listed in tabInfos from every version and then, unless removal was asked for,
 * adds them back from the install's bin folder. Every failure is written to the Windows event log
 * instead of being thrown. This lets one missing Visual Studio version not stop the others.
 */
using System;
using System.IO;
using System.Resources;
using System.Diagnostics;

namespace ToolBoxUtils
{
	public static class Install
	{
		/// <summary>
		/// One toolbox tab: its caption and the assembly file names whose components go on it,
		/// given relative to the target directory.
		/// </summary>
		public class TabInfo
		{
			public readonly string Name;
			public readonly string[] Dlls;
			public TabInfo(string name, params string[] dlls) { Name = name; Dlls = dlls; }
		}

		/// <summary>
		/// Tabs are added and deleted in this order, and each assembly's components are added in
		/// the order listed.
		/// </summary>
		private static TabInfo[] tabInfos = new[]
		{
			new TabInfo("Report Sharp-Shooter", 
				"GarteTo.Reporting.dll", 
				"GarteTo.Reporting.Export.CSV.dll", 
				"GarteTo.Reporting.Export.Excel.dll",
				"GarteTo.Reporting.Export.ExcelXML.dll", 
				"GarteTo.Reporting.Export.HTML.dll", 
				"GarteTo.Reporting.Export.PDF.dll",
				"GarteTo.Reporting.Export.RTF.dll", 
				"GarteTo.Reporting.Export.XPS.dll",
				"GarteTo.Reporting.Web.dll"),
			new TabInfo("Instrumentation ModelKit", 
				"GarteTo.Instrumentation.dll", 
				"GarteTo.Framework.Connectivity.dll", 
				"GarteTo.Instrumentation.Web.dll"),
			new TabInfo("Chart ModelKit", 
				"GarteTo.Charts.dll", 
				"GarteTo.Chart.Web.dll"),
			new TabInfo("Olap ModelKit", 
				"GarteTo.Olap.dll")
		};

		public static string EventLogEntryName
		{
			get { return ".NET ModelKit Suite"; }
		}

		[STAThread]
		public static void Main(string[] args)
		{
			try
			{
				// The second argument is the install root, trimmed, with bin appended; for example
				// " C:\App " becomes C:\App\bin.
				string path = Path.Combine(args[1].Trim(), @"bin");
				// Only an exact lowercase r after trimming selects removal; R or remove do not.
				bool remove = string.Equals(args[0].Trim(), "r");
				// A non-empty fifth argument enables adding. With fewer than five arguments the
				// index throws here, before Register, and the outer catch logs it.
				bool add = args[4].Trim() != "";

				InstallerToVS installer = new InstallerToVS();
				installer.Register();

				// Removal always runs first, also when installing, so tabs from an earlier run are
				// deleted before they are added again.
				RemoveControls(installer);
				if (!remove)
				{
					if (add) AddControls(installer, path);
				}

				// The helper methods catch their own errors, so in practice this is reached
				// whenever Register was.
				installer.Revoke();
			}
			catch (Exception ex)
			{
				// The inner catch keeps a failing event-log write from escaping Main.
				try { EventLog.WriteEntry(EventLogEntryName, "CreateToolBox " + Environment.NewLine + ex.Message);  }
				catch {}
			}
		}

		/// <summary>
		/// Each version has its own try. A version that is not installed resolves to a null type,
		/// CreateInstance throws, the error is logged and the next version still runs.
		/// </summary>
		private static void AddControls(InstallerToVS installer, string targetDirectory)
		{
			try
			{
				installer.InstallControls(targetDirectory, tabInfos, InstallerToVS.VsVersion.Vs2005);				
			}
			catch (Exception e)
			{
				EventLog.WriteEntry(EventLogEntryName, "installer.InstallControls(targetDirectory, libraries, InstallerToVS.VsVersion.Vs2005)" + Environment.NewLine + e.Message);
			}
			
			try
			{
				installer.InstallControls(targetDirectory, tabInfos, InstallerToVS.VsVersion.Vs2008);
			}
			catch (Exception e)
			{
				EventLog.WriteEntry(EventLogEntryName, "installer.InstallControls(targetDirectory, libraries, InstallerToVS.VsVersion.Vs2008)" + Environment.NewLine + e.Message);
			}
			
			try
			{
				installer.InstallControls(targetDirectory, tabInfos, InstallerToVS.VsVersion.Vs2010);
			}
			catch (Exception e)
			{
				EventLog.WriteEntry(EventLogEntryName, "installer.InstallControls(targetDirectory, libraries, InstallerToVS.VsVersion.Vs2010)" + Environment.NewLine + e.Message);
			}
		}

		/// <summary>
		/// Same per-version isolation as AddControls, so one failed version does not keep the
		/// others' tabs from being deleted.
		/// </summary>
		private static void RemoveControls(InstallerToVS installer)
		{
			try
			{
				installer.UninstallControls(tabInfos, InstallerToVS.VsVersion.Vs2005);
			}
			catch (Exception e)
			{
				EventLog.WriteEntry(EventLogEntryName, "installer.UninstallControls(libraries, InstallerToVS.VsVersion.Vs2005)" + Environment.NewLine + e.Message);
			}
			
			try
			{
				installer.UninstallControls(tabInfos, InstallerToVS.VsVersion.Vs2008);
			}
			catch (Exception e)
			{
				EventLog.WriteEntry(EventLogEntryName, "installer.UninstallControls(libraries, InstallerToVS.VsVersion.Vs2008)" + Environment.NewLine + e.Message);
			}
			
			try
			{
				installer.UninstallControls(tabInfos, InstallerToVS.VsVersion.Vs2010);
			}
			catch (Exception e)
			{
				EventLog.WriteEntry(EventLogEntryName, "installer.UninstallControls(libraries, InstallerToVS.VsVersion.Vs2010)" + Environment.NewLine + e.Message);
			}
		}	
	}
}
