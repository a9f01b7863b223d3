using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using AxSHDocVw;
using Microsoft.Win32;
using GarteTo.Framework;
using GarteTo.Framework.Drawing;
using GarteTo.Framework.Localization;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation;

namespace SamplesCenter.Integration
{
	/// <summary>
	/// Summary description for WebFormsSampleControl.
	/// </summary>
	public partial class WebFormsSampleControl : System.Windows.Forms.UserControl
	{
		public WebFormsSampleControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Navigates the browser to the web demo page.
		/// </summary>
		private void WebFormsSampleControl_Load(object sender, EventArgs e)
		{
			// Navigate takes its optional arguments by ref as objects, so they are boxed into
			// locals first.
			object flags = 0;
			object empty = string.Empty;
			Cursor.Current = Cursors.WaitCursor;
			axWebBrowser1.Navigate("http://localhost/GarteToIMKWebDemo/MainPage.aspx", ref flags, ref empty, ref empty, ref empty);
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Shows the error panel when the web demo page cannot be opened.
		/// </summary>
		private void axWebBrowser1_NavigateError(object sender, DWebBrowserEvents2_NavigateErrorEvent e)
		{
			errorLabel.Text = Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "IISError", "IIS service error or the installation package failed to create virtual directory.\nExample of the component usage in a Web application can be found here");
			errorPanel.Visible = true;
		}

		/// <summary>
		/// Opens the web demo solution from the product installation folder.
		/// </summary>
		private void runWebDemoLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string keyPath = "Software\\Perpetuum Software\\";
			string productLocation = string.Empty;
			try
			{
				using (RegistryKey key = Registry.LocalMachine.OpenSubKey(keyPath))
				{
					// A missing key makes OpenSubKey return null and a non-string value fails the
					// cast; both throw into the catch below.
					productLocation = (string)key.GetValue("ProductLocation");
				}
				// An empty or missing location does nothing and leaves the link enabled.
				if (!string.IsNullOrEmpty(productLocation))
				{
					Process.Start(Path.Combine(productLocation, "Samples\\Instrumentation ModelKit\\CSharp\\WebDemo\\WebDemo.sln"));
				}
			}
			catch
			{
				// Any failure, including Process.Start, disables the link.
				runWebDemoLinkLabel.Enabled = false;
			}
		}
	}
}
