// Stand-in for the unavailable component suite: an element of a report page; location and size
// in internal units (1/300 inch), relative to its parent. Its data bindings set its properties
// when a report is rendered.
using System;
using System.Collections.Generic;
using System.Drawing;
using GarteTo.Framework.Drawing;

namespace GarteTo.Reporting.DOM
{
	public class ReportControl
	{
		private static readonly List<Type> registeredTypes = new List<Type>();

		/// <summary>
		/// Makes a control type of the program's own known to the templates.
		/// </summary>
		public static void RegisterControlType(Type type)
		{
			if (!registeredTypes.Contains(type))
				registeredTypes.Add(type);
		}

		internal static IList<Type> RegisteredTypes
		{
			get { return registeredTypes.AsReadOnly(); }
		}

		public string Name { get; set; }
		public bool Visible { get; set; } = true;
		public ReportDataBindingCollection DataBindings { get; } = new ReportDataBindingCollection();
		public Vector Location { get; set; }
		public Vector Size { get; set; }

		public VectorRectangle Bounds
		{
			get { return new VectorRectangle(Location, Size); }
		}

		/// <summary>
		/// The name a "#name" hyperlink jumps to.
		/// </summary>
		public string Bookmark { get; set; }
		public string Hyperlink { get; set; }
		public string ToolTip { get; set; }
		public Page Page { get; internal set; }
		public Band Parent { get; internal set; }

		/// <summary>
		/// A copy of this control that shares its bindings, as the renderer places it on a page.
		/// </summary>
		public ReportControl CloneControl()
		{
			return (ReportControl)MemberwiseClone();
		}

		public override string ToString()
		{
			return (Name ?? "") + " (" + GetType().Name + ")";
		}

		/// <summary>
		/// Paints a plain picture of the control, a frame and its kind, with the origin at the
		/// control's top-left corner.
		/// </summary>
		public virtual void Paint(PaintArguments args)
		{
			using (var font = new Font("Arial", 8))
			{
				args.Graphics.DrawRectangle(Pens.Black, 0, 0, (float) Size.Width - 1, (float) Size.Height - 1);
				args.Graphics.DrawString(GetType().Name, font, Brushes.Black, 0, 0);
			}
		}
	}
}
