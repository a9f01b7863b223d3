// Stand-in for the unavailable component suite: an instrument, the root of its elements.
using System.Windows.Forms;
using GarteTo.Instrumentation.Windows.Forms.Design;

namespace GarteTo.Instrumentation.Model
{
	public class Instrument : Element
	{
		/// <summary>
		/// The widget showing the instrument, repainted when an element changes.
		/// </summary>
		internal Control Host { get; set; }

		public static DesignerForm CreateInstrumentDesignerForm()
		{
			return new DesignerForm();
		}
	}
}
