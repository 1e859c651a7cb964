namespace Configuration.SecurityForExchange.AttachmentFiltering
{
	using Enterprise.Common.Localizing;
	using Enterprise.Configuration;

	/// <summary>
	/// Defines the list of possible attachment filtering actions.
	/// </summary>
	[EnumLocalizerType(typeof(AttachmentFilteringActionLocalizer))]
	public enum AttachmentFilteringAction
	{
		/// <summary>
		/// Do not filter the object and just leave it on the Exchange server.
		/// </summary>
		[EnumUserFriendlyValue("Allow")]
		Skip = 0,

		/// <summary>
		/// Delete the suspicious object.
		/// </summary>
		[EnumUserFriendlyValue("Delete object")]
		Clean,
		
		/// <summary>
		/// Completely delete the mail message which contains the suspicious object.
		/// </summary>
		[EnumUserFriendlyValue("Delete message")]
		Delete,
	}
}
