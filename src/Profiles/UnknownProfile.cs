using System.Collections.Generic;
using Enterprise.Common;

namespace Configuration.SecurityForExchange.Profiles
{
	/// <summary>
	/// Profile that is used when exception occurred on attempt to obtain a real profile.
	/// </summary>
	public sealed class UnknownProfile : IProfileSettings
	{
		#region Static methods and fields

		/// <summary>
		/// Instance of the unknown profile.
		/// </summary>
		public static readonly UnknownProfile Profile = new UnknownProfile();

		#endregion

		#region Public properties

		/// <summary>
		/// Gets or sets the profile name.
		/// </summary>
		public string Name
		{
			// Getters return empty placeholders and every setter throws
			// ContractViolationException, so the shared instance cannot be changed through these
			// properties.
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
		/// Gets or sets the profile display name.
		/// </summary>
		public string DisplayName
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
		/// Gets or sets member list.
		/// </summary>
		public IList<IProfileMember> Members
		{
			get
			{
				// A new zero-length array on each read. Because it is an array, Add or Remove on
				// it throw NotSupportedException.
				return new IProfileMember[0];
			}
			set
			{
				throw new ContractViolationException();
			}
		}

		#endregion
	}
}
