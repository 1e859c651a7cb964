/*
 * A product version string defaulting to "0.0", kept in a const so that the attribute can
 * reference it.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange
{
	public static class ProductVersionSubsetConstants
	{
		public const string DefaultProductVersion = "0.0";
	}

	public interface IProductVersionSubset
	{
		[DefaultPropertyValue(ProductVersionSubsetConstants.DefaultProductVersion)]
		string ProductVersion { get; set; }
	}
}
