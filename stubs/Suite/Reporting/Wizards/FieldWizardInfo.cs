// Stand-in for the unavailable component suite: a field a wizard shows: its title, its column and
// its width in the wizard's measure unit.
namespace GarteTo.Reporting.Wizards
{
	public class FieldWizardInfo
	{
		public string Title { get; set; }
		public string DataMember { get; set; }
		public float Width { get; set; }
	}
}
