/*
 * Drives separate Visual Studio instances through the EnvDTE automation model to add or delete
 * toolbox tabs. Callers first call Register so that this object acts as the thread's COM message
 * filter, then run InstallControls or UninstallControls once per version, and finally call Revoke.
 * Each of those two methods maps the version to a DTE ProgID, starts a new instance, works on the
 * Toolbox window and calls Quit. The filter answers rejected calls from a busy instance by asking
 * COM to retry.
 */
using System;
using System.IO;
using System.Diagnostics;
using EnvDTE;
using EnvDTE80;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace ToolBoxUtils
{
	#region IOleMessageFilter

	/// <summary>
	/// The COM IMessageFilter interface under its standard IID. PreserveSig passes the int results
	/// to COM as raw return codes rather than as HRESULT exceptions.
	/// </summary>
	[ComImport, Guid("00000016-0000-0000-C000-000000000046"),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	interface IOleMessageFilter
	{
		[PreserveSig]
		int HandleInComingCall(
			int dwCallType,
			IntPtr hTaskCaller,
			int dwTickCount,
			IntPtr lpInterfaceInfo);

		[PreserveSig]
		int RetryRejectedCall(
			IntPtr hTaskCallee,
			int dwTickCount,
			int dwRejectType);

		[PreserveSig]
		int MessagePending(
			IntPtr hTaskCallee,
			int dwTickCount,
			int dwPendingType);
	}

	#endregion

	/// <summary>
	/// CoRegisterMessageFilter works only on a single-threaded apartment thread, which Main
	/// provides through STAThread.
	/// </summary>
	public sealed class InstallerToVS : IOleMessageFilter
	{
		#region DllImport
		[DllImport("ole32.dll")]
		private static extern int CoRegisterMessageFilter(IOleMessageFilter newFilter, out IOleMessageFilter oldFilter);
		#endregion

		#region public methods
		public void InstallControls(string filePath, Install.TabInfo[] tabInfos, VsVersion vsVersion)
		{
			GC.Collect();

			Type type = null;
			// All three enum values are mapped. An unregistered ProgID yields null, and
			// CreateInstance then throws ArgumentNullException, which the caller catches.
			switch (vsVersion)
			{
				case VsVersion.Vs2005:
						type = Type.GetTypeFromProgID("VisualStudio.DTE.8.0");					
					break;
					
				case VsVersion.Vs2008:
						type = Type.GetTypeFromProgID("VisualStudio.DTE.9.0");
					break;
					
				case VsVersion.Vs2010:
						type = Type.GetTypeFromProgID("VisualStudio.DTE.10.0");
					break;
			}



			EnvDTE.DTE dte = (EnvDTE.DTE)Activator.CreateInstance(type, true);
			// A throwaway project is created and its solution closed before the toolbox is
			// accessed.
			ManipulationsWithProjects(dte);

			EnvDTE.Window wnd = dte.Windows.Item(EnvDTE.Constants.vsWindowKindToolbox);
			EnvDTE.ToolBox tb = (EnvDTE.ToolBox)wnd.Object;

			foreach (Install.TabInfo t in tabInfos)
			{
				ToolBoxTab tabTarget = tb.ToolBoxTabs.Add(t.Name);
				tabTarget.Activate();

				// Each item takes the tab caption as its name and the assembly path joined to
				// filePath, for example C:\App\bin\GarteTo.Olap.dll.
				foreach (string dll in t.Dlls)
					tabTarget.ToolBoxItems.Add(t.Name, Path.Combine(filePath, dll), vsToolBoxItemFormat.vsToolBoxItemFormatDotNETComponent);
			}

			dte.Quit();
		}

		public void UninstallControls(Install.TabInfo[] tabInfos, VsVersion vsVersion)
		{
			Type type = null;
			switch (vsVersion)
			{
				case VsVersion.Vs2005:
					type = Type.GetTypeFromProgID("VisualStudio.DTE.8.0");					
					break;
				case VsVersion.Vs2008:
					type = Type.GetTypeFromProgID("VisualStudio.DTE.9.0");					
					break;
				case VsVersion.Vs2010:
					type = Type.GetTypeFromProgID("VisualStudio.DTE.10.0");				
					break;
			}         

			EnvDTE.DTE dte = (EnvDTE.DTE)Activator.CreateInstance(type, true);

			EnvDTE.Window wnd = dte.Windows.Item(EnvDTE.Constants.vsWindowKindToolbox);
			EnvDTE.ToolBox tb = (EnvDTE.ToolBox)wnd.Object;

			foreach (Install.TabInfo t in tabInfos)
			{
				try
				{
					// A lookup that throws is caught below and the null check covers a null
					// result. The per-tab try lets the remaining tabs still be deleted.
					ToolBoxTab tabTarget = tb.ToolBoxTabs.Item(t.Name);
					if (tabTarget != null)
					{
						tabTarget.Activate();
						// Activate runs before Delete, the same order InstallControls uses before
						// adding items.
						tabTarget.Delete();
					}
				}
				catch (Exception e) {EventLog.WriteEntry(Install.EventLogEntryName, t.Name + Environment.NewLine + e.Message);}
			}				
			dte.Quit();
		}
		#endregion

		#region private methods
		private static void ManipulationsWithProjects(EnvDTE.DTE dte)
		{
			// GetTempFileName creates an empty file and returns its path. Only the base name is
			// reused, for example tmpA1B2 from tmpA1B2.tmp, giving a unique directory name.
			string tempFileName = Path.GetFileNameWithoutExtension(Path.GetTempFileName());
			// GetTempPath ends with a separator, so plain concatenation yields a path such as
			// C:\Temp\tmpA1B2.
			string tempDirectoryPath = string.Format(@"{0}{1}", Path.GetTempPath(), tempFileName);

			Solution2 sln2 = dte.Solution as Solution2;

			Project newproj = null;
			
			try
			{
				string projTemplatePath = sln2.GetProjectTemplate("WindowsApplication.zip", "CSharp");
				newproj = sln2.AddFromTemplate(projTemplatePath, tempDirectoryPath, "dummyproj", false);
			}
			catch (Exception e) {EventLog.WriteEntry(Install.EventLogEntryName, "WindowsApplication.zip C#" + Environment.NewLine + e.Message);}
			
			// The Visual Basic template is tried when the C# attempt threw or returned null. It
			// uses a different project name in the same directory.
			if (newproj == null)
			{
				try
				{
					string projTemplatePath = sln2.GetProjectTemplate("WindowsApplication.zip", "VisualBasic");
					newproj = sln2.AddFromTemplate(projTemplatePath, tempDirectoryPath, "dummyproj1", false);
				}
				catch (Exception e) {EventLog.WriteEntry(Install.EventLogEntryName, "WindowsApplication.zip VB" + Environment.NewLine + e.Message);}
			}

			// False closes the solution without saving it.
			dte.Solution.Close(false);
		}
		#endregion

		#region IMessageFilter methods
		public void Register()
		{
			try
			{
				IOleMessageFilter oldfilter;
				// Installs this object as the current thread's filter. The previous filter is
				// discarded and the returned HRESULT is not checked.
				CoRegisterMessageFilter(this, out oldfilter);
			}
			catch (Exception e) {EventLog.WriteEntry(Install.EventLogEntryName, @"Register()" + Environment.NewLine + e.Message);;}
		}

		public void Revoke()
		{
			try
			{
				IOleMessageFilter ofilter;            
				// Passing null removes the filter registered by Register.
				CoRegisterMessageFilter(null, out ofilter);
			}
			catch (Exception e) {EventLog.WriteEntry(Install.EventLogEntryName, @"Revoke()" + Environment.NewLine + e.Message);}
		}

		public int HandleInComingCall(
			int dwCallType,
			IntPtr hTaskCaller,
			int dwTickCount,                    
			IntPtr lpInterfaceInfo)
		{
			// 0 is SERVERCALL_ISHANDLED, so every incoming call is accepted.
			return 0;
		}

		//Indicates whether a message should be canceled or dispatched when a call is rejected.
		public int RetryRejectedCall(
			IntPtr hTaskCallee,
			int dwTickCount,
			int dwRejectType)
		{
			// Reject type 2 is the retry-later case. Since 200 is at least 100, COM waits 200
			// milliseconds and retries; any other rejection is cancelled by returning -1.
			if (dwRejectType == 2)
			{
				// flag = SERVERCALL_RETRYLATER.
				return 200;
				// Retry the thread call immediately if return >=0 & 
				// <100.
			}
			// Too busy; cancel call.
			return -1;
		}

		//Allows OLE to dispatch messages during busy or blocked calls.
		public int MessagePending(IntPtr hTaskCallee, int dwTickCount, int dwPendingType)
		{
			// Return the PENDINGMSG_WAITDEFPROCESS enumeration value
			return 2;
		}
		#endregion

		#region enums
		/// <summary>
		/// Each value selects one DTE ProgID, 8.0, 9.0 or 10.0, in both install and uninstall.
		/// </summary>
		public enum VsVersion { Vs2005, Vs2008, Vs2010 }
		#endregion
	}
}
