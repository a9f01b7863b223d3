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
	/// One property offered to the grid; a handler clears Include to leave it out.
	/// </summary>
	public class FilterPropertyEvantArgs : EventArgs
	{
		public FilterPropertyEvantArgs(PropertyDescriptor propertyDescriptor)
		{
			PropertyDescriptor = propertyDescriptor;
			Include = true;
		}

		public PropertyDescriptor PropertyDescriptor { get; private set; }

		public bool Include { get; set; }
	}

	/// <summary>
	/// Property grid which shows only filtered properties.
	/// </summary>
	public class SpecificPropertyGrid : System.Windows.Forms.PropertyGrid
	{
		/// <summary>
		/// The grid's default tab is a SpecificPropertyTab (see DefaultTabType), which the event
		/// accessors below expect to find as the selected tab.
		/// </summary>
		public SpecificPropertyGrid()
		{
			this.ToolbarVisible = false;
			this.HelpVisible = true;
		}

		/// <summary>
		/// Makes the grid's own default tab a SpecificPropertyTab: Mono keeps its default tab in use
		/// whatever tabs are removed or added.
		/// </summary>
		protected override Type DefaultTabType
		{
			get { return typeof(SpecificPropertyTab); }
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
				((SpecificPropertyTab)this.SelectedTab).FilterProperty += new FilterPropertyEventHandler(SpecificPropertyGrid_FilterProperty);
				this.filterProperty += value;
			}
			remove
			{
				((SpecificPropertyTab)this.SelectedTab).FilterProperty -= new FilterPropertyEventHandler(SpecificPropertyGrid_FilterProperty);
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
