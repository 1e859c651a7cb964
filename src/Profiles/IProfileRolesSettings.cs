/*
 * Keyed by profile name, this pairs each of three roles with an enable flag and a SID string, so
 * adding a role means adding both properties.
 */
namespace Configuration.SecurityForExchange.Profiles
{
	using System;

	/// <summary>
	/// Represents settings of profile members roles.
	/// </summary>
	public interface IProfileRolesSettings
	{
		string ProfileName { get; set; }

		bool IsProductAdministratorEnabled { get; set; }

		string ProductAdministratorSid { get; set; }

		bool IsAvSecurityOfficerEnabled { get; set; }

		string AvSecurityOfficerSid { get; set; }

		bool IsAvOperatorEnabled { get; set; }

		string AvOperatorSid { get; set; }

		/// <summary>
		/// Kept as a Guid beside the role fields.
		/// </summary>
		Guid ChangeTrackingValue { get; set; }
	}
}
