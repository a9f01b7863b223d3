// Stand-in for the unavailable component suite: what a printed cube repeats on each page, and
// whether it keeps its colors.
namespace GarteTo.Olap
{
	public class DataCubePrintSettings
	{
		public bool DimensionsOnEveryPage { get; set; }
		public bool FieldCaptionsOnEveryPage { get; set; }
		public bool IgnoreColors { get; set; }
		public bool TitleOnEveryPage { get; set; }

		internal DataCubePrintSettings Clone()
		{
			return (DataCubePrintSettings)MemberwiseClone();
		}
	}
}
