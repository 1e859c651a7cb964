namespace Configuration.SecurityForExchange.AttachmentFiltering
{
	/// <summary>
	/// Represents the settings of attachment filter based on size property.
	/// </summary>
	public interface IAttachmentFilteringBySizeSettings
	{
		bool IsFilteringBySizeEnabled { get; set; }

		/// <summary>
		/// Held as an int, so the limit cannot exceed 2147483647 bytes.
		/// </summary>
		int MaximumSizeInBytes { get; set; }
	}
}
