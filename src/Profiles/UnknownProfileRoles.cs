using System;
using Enterprise.Common;

namespace Configuration.SecurityForExchange.Profiles
{
	/// <summary>
	/// Profile roles that is used when exception occurred on attempt to obtain a real profile.
	/// </summary>
	public class UnknownProfileRoles : IProfileRolesSettings
	{
		#region Static methods and fields

		/// <summary>
		/// Instance of the unknown profile roles.
		/// </summary>
		public static readonly UnknownProfileRoles ProfileRoles = new UnknownProfileRoles();

		#endregion

		#region Public properties

		/// <summary>
		/// The profile name.
		/// </summary>
		public string ProfileName
		{
			// Every role reads as disabled with an empty SID. Setters throw, so the shared
			// instance keeps these values.
			get
			{
				return string.Empty;
			}
			set
			{
				throw new ContractViolationException();
			}
		}

		/// <summary>
		/// Gets or sets a value that indicates whether Product Administrator is enabled.
		/// </summary>
		public bool IsProductAdministratorEnabled
		{
			get
			{
				return false;
			}
			set
			{
				throw new ContractViolationException();
			}
		}

		/// <summary>
		/// SID of Product Administrator.
		/// </summary>
		public string ProductAdministratorSid
		{
			get
			{
				return string.Empty;
			}
			set
			{
				throw new ContractViolationException();
			}
		}

		/// <summary>
		/// Gets or sets a value that indicates whether Anti-Virus Security Officer is enabled.
		/// </summary>
		public bool IsAvSecurityOfficerEnabled
		{
			get
			{
				return false;
			}
			set
			{
				throw new ContractViolationException();
			}
		}

		/// <summary>
		/// SID of Anti-Virus Security Officer.
		/// </summary>
		public string AvSecurityOfficerSid
		{
			get
			{
				return string.Empty;
			}
			set
			{
				throw new ContractViolationException();
			}
		}

		/// <summary>
		/// Gets or sets a value that indicates whether Anti-Virus Operator is enabled.
		/// </summary>
		public bool IsAvOperatorEnabled
		{
			get
			{
				return false;
			}
			set
			{
				throw new ContractViolationException();
			}
		}

		/// <summary>
		/// SID of Anti-Virus Operator.
		/// </summary>
		public string AvOperatorSid
		{
			get
			{
				return string.Empty;
			}
			set
			{
				throw new ContractViolationException();
			}
		}

		/// <summary>
		/// Gets or sets a non-unique random value that is updated when profile rights are changed.
		/// </summary>
		public Guid ChangeTrackingValue
		{
			get
			{
				// A new Guid on every read, so two reads never compare equal and any stored value
				// always looks outdated.
				return Guid.NewGuid();
			}
			// Unlike the other setters, this one discards the value instead of throwing.
			set
			{
			}
		}

		#endregion
	}
}
