// Stand-in for the unavailable component suite: how a wizard lays a row's fields out: across,
// under titles (Tabular), or one under the other, each beside its title (Columnar).
namespace GarteTo.Reporting.Wizards
{
	public enum DataLayoutType
	{
		Tabular,
		Columnar
	}
}
