/*
 * Antivirus exclusion options: archives are not excluded by default, a depth limit in the range
 * 10–128 (default 32) is on by default, and file masks and email addresses are held in nested
 * settings.
 */
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets.Antivirus;
using Enterprise.Configuration.Validation;

namespace Configuration.SecurityForExchange.Antivirus
{
	public interface IAntivirusExclusionSettings3
	{
		[DefaultPropertyValue(false)]
		bool ExcludeArchives { get; set; }

		[DefaultPropertyValue(true)]
		bool UseMaximumDepth { get; set; }

		[DefaultPropertyValue(32)]
		[IntRangeValidator(LowerBound = 10, UpperBound = 128)]
		int MaximumDepth { get; set; }

		IAntivirusExcludedFileMasksSettings ExcludedFileMasks { get; set; }

		IAntivirusItemScanExclusions ExcludedEmailAddresses { get; set; }
	}
}
