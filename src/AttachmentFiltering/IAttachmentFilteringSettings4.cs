namespace Configuration.SecurityForExchange.AttachmentFiltering
{
	using System.Collections.Generic;

	using Enterprise.Configuration.Subsets;

	/// <summary>
	/// Represents the attachment filtering configuration settings.
	/// </summary>
	public interface IAttachmentFilteringSettings4
	{
		/// <summary>
		/// Gets or sets the value indicating whether the attachment filtering should be enabled.
		/// </summary>
		bool IsAttachmentFilteringEnabled { get; set; }

		/// <summary>
		/// Gets or sets the list of attachment filtering rules.
		/// </summary>
		IList<IAttachmentFilteringRule2> Rules { get; set; }
	}
}
