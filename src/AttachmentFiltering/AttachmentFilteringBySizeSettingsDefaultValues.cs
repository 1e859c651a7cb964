namespace Configuration.SecurityForExchange.AttachmentFiltering
{
	/// <summary>
	/// Provides a constant such as default value of MaximumSizeInBytes property of IAttachmentFilteringBySizeSettings interface.
	/// </summary>
	public static class AttachmentFilteringBySizeSettingsDefaultValues
	{
		/// <summary>
		/// Equals to 20971520 bytes what contides with 20 MB size.
		/// </summary>
		public const int DefaultSizeInBytes = 0x1400000;
	}
}
