using Enterprise.Common;

namespace Configuration.SecurityForExchange.Profiles
{
	/// <summary>
	/// Environment of profile centralization on Exchange.
	/// </summary>
	public struct ProfileCentralizationEnvironment
	{
		#region Public properties

		/// <summary>
		/// The state.
		/// </summary>
		public ProfileCentralizationState State { get; set; }

		/// <summary>
		/// The name of profile that owns the Exchange server.
		/// </summary>
		public string OwningProfile { get; set; }

		/// <summary>
		/// Gets an instance that designates that the server is a profile.
		/// </summary>
		public static ProfileCentralizationEnvironment Profile
		{
			// OwningProfile stays null here. Only CreateMemberOfProfile sets it. A default struct
			// value has a null OwningProfile and the enum's zero State.
			get
			{
				return new ProfileCentralizationEnvironment
				{
					State = ProfileCentralizationState.Profile
				};
			}
		}

		/// <summary>
		/// Gets an instance that designates that the server is standalone.
		/// </summary>
		public static ProfileCentralizationEnvironment StandaloneServer
		{
			// Like Profile, this returns a new value on each read with OwningProfile left null.
			get
			{
				return new ProfileCentralizationEnvironment
				{
					State = ProfileCentralizationState.StandaloneServer
				};
			}
		}

		#endregion

		#region Static methods

		/// <summary>
		/// Creates a new instance that designates that the server is member of profile.
		/// </summary>
		/// <param name="profileName">The name of profile.</param>
		/// <returns>Initialized instance.</returns>
		/// <exception cref="ArgumentNullException"><paramref name="profileName"/> is <see langword="null"/> or empty string.</exception>
		public static ProfileCentralizationEnvironment CreateMemberOfProfile(string profileName)
		{
			// Null and empty names are rejected, so a member-of-profile value always carries an
			// owning profile name.
			Guard.CheckNotEmpty(profileName, "profileName");

			return new ProfileCentralizationEnvironment
			{
				State = ProfileCentralizationState.ServerMemberOfProfile,
				OwningProfile = profileName
			};
		}

		#endregion
	}
}
