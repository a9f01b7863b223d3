namespace GarteTo.Reporting.Silverlight.Export
{
	/// <summary>
	/// This interface distinguishes the content of the "Source" attribute of the "MediaElement" tag.
	/// </summary>
	public interface IXamlContext
	{
		/// <summary>
		/// Gets the url source of resource, and create sources parts tags (images, controls) on page.
		/// </summary>
		/// <param name="resource">Instance of 'ReportControl' or 'TableCell'.</param>
		/// <returns>Value of the "Source" attribute of the "MediaElement" tag. </returns>
		string GetUrl(object resource);
	}
}
