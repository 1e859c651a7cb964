namespace Configuration.SecurityForExchange.Antivirus
{
	/// <summary>
	/// Contains the content of the file that replaces an attachment deleted by the antivirus.
	/// </summary>
	public interface IAntivirusReplacementFileContentSubset : IReplacementFileContent
	{
	}
}
