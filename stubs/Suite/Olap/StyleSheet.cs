// Stand-in for the unavailable component suite: the cell styles a cube is painted with.
namespace GarteTo.Olap
{
	public class StyleSheet
	{
		public string Name { get; set; }
		public CellStyle ActiveCellStyle { get; set; }
		public CellStyle EvenRowFactStyle { get; set; }
		public CellStyle OddRowFactStyle { get; set; }
		public CellStyle FieldCaptionStyle { get; set; }
		public CellStyle GroupTotalStyle { get; set; }
		public CellStyle MainTotalStyle { get; set; }
		public CellStyle TotalStyle { get; set; }
		public CellStyle TableCaptionStyle { get; set; }
		public CellStyle XDimensionStyle { get; set; }
		public CellStyle YDimensionStyle { get; set; }
		public CellBorder DimensionBorder { get; set; }
		public CellBorder FactBorder { get; set; }
	}
}
