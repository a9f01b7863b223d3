// Stand-in for Internet Explorer's ActiveX browser (AxSHDocVw): a plain control that requests
// the address, shows the answer as text and raises NavigateError when nothing answers.
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace AxSHDocVw
{
	public delegate void DWebBrowserEvents2_NavigateErrorEventHandler(object sender, DWebBrowserEvents2_NavigateErrorEvent e);

	public class DWebBrowserEvents2_NavigateErrorEvent
	{
		public object pDisp;
		public object uRL;
		public object frame;
		public object statusCode;
		public bool cancel;

		public DWebBrowserEvents2_NavigateErrorEvent(object pDisp, object uRL, object frame, object statusCode, bool cancel)
		{
			this.pDisp = pDisp;
			this.uRL = uRL;
			this.frame = frame;
			this.statusCode = statusCode;
			this.cancel = cancel;
		}
	}

	public class AxWebBrowser : Control, ISupportInitialize
	{
		private readonly TextBox page = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };

		public AxWebBrowser()
		{
			Controls.Add(page);
		}

		public event DWebBrowserEvents2_NavigateErrorEventHandler NavigateError;

		public AxHost.State OcxState { get; set; }

		public string LocationURL { get; private set; }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		/// <summary>
		/// Unlike the ActiveX browser, which navigates asynchronously and renders the page, this
		/// stub blocks for up to ten seconds, shows the raw response as text and ignores Flags,
		/// PostData and Headers.
		/// </summary>
		public void Navigate(string URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers)
		{
			LocationURL = URL;
			try
			{
				HttpWebRequest request = (HttpWebRequest)WebRequest.Create(URL);
				request.Timeout = 10000;
				using (WebResponse response = request.GetResponse())
				using (StreamReader reader = new StreamReader(response.GetResponseStream()))
					page.Text = reader.ReadToEnd();
			}
			catch (WebException e)
			{
				HttpWebResponse response = e.Response as HttpWebResponse;
				int status = response == null ? (int)e.Status : (int)response.StatusCode;
				page.Text = e.Message;
				if (NavigateError != null)
					NavigateError(this, new DWebBrowserEvents2_NavigateErrorEvent(this, URL, TargetFrameName, status, false));
			}
		}
	}
}
