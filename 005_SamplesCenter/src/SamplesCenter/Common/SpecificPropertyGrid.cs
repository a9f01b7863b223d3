using System;
using System.ComponentModel;
using GarteTo.Framework.Model;

namespace SamplesCenter.Common
{
	/// <summary>
	/// Delegate for handling properties filtering.
	/// </summary>
	public delegate void FilterPropertyEventHandler(object sender, FilterPropertyEvantArgs e);

	/// <summary>
	/// Property grid which shows only filtered properties.
	/// </summary>
	public class SpecificPropertyGrid : System.Windows.Forms.PropertyGrid
	{
		/// <summary>
		/// Swaps the grid's default tab for a SpecificPropertyTab, which the event accessors below
		/// expect to find at PropertyTabs[0].
		/// </summary>
		public SpecificPropertyGrid()
		{
			PropertyTabs.RemoveTabType(SelectedTab.GetType());
			PropertyTabs.AddTabType(typeof(SpecificPropertyTab), PropertyTabScope.Static);
			this.ToolbarVisible = false;
			this.HelpVisible = true;
		}

		private event FilterPropertyEventHandler filterProperty;

		/// <summary>
		/// Event for property filtering.
		/// </summary>
		public event FilterPropertyEventHandler FilterProperty
		{
			// Each add hooks the tab to the forwarding handler, and each remove unhooks it.
			add
			{
				((SpecificPropertyTab)this.PropertyTabs[0]).FilterProperty += new FilterPropertyEventHandler(SpecificPropertyGrid_FilterProperty);
				this.filterProperty += value;
			}
			remove
			{
				((SpecificPropertyTab)this.PropertyTabs[0]).FilterProperty -= new FilterPropertyEventHandler(SpecificPropertyGrid_FilterProperty);
				this.filterProperty -= value;
			}
		}

		/// <summary>
		/// Re-raises the tab's event with the grid as sender.
		/// </summary>
		private void SpecificPropertyGrid_FilterProperty(object sender, FilterPropertyEvantArgs e)
		{
			if(this.filterProperty != null)
				filterProperty(this, e);
		}
	}
}
