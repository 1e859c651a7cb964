/*
 * Holds replacement file content as a single string.
 */
namespace Configuration.SecurityForExchange
{
	public interface IReplacementFileContent
	{
        string Content { get; set; }
	}
}
