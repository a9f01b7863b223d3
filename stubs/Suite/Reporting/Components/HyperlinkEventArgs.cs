// Stand-in for the unavailable component suite: a click on a text with a hyperlink in a viewer.
using System;

namespace GarteTo.Reporting.Components
{
	public delegate void HyperlinkEventHandler(object sender, HyperlinkEventArgs e);

	public class HyperlinkEventArgs : EventArgs
	{
		public HyperlinkEventArgs(string hyperlink)
		{
			Hyperlink = hyperlink;
		}

		public string Hyperlink { get; }
		public bool Handled { get; set; }
	}
}
