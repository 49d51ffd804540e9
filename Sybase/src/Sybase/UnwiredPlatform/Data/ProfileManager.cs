using System;

namespace Sybase.UnwiredPlatform.Data
{
	/// <summary>
	/// Manages <see cref="Profile"/>s.
	/// </summary>
	public sealed class ProfileManager
	{
		/// <summary>
		/// Profile Manager instance
		/// </summary>
		private static ProfileManager _profileManager;

		/// <summary>
		/// Creates a new <see cref="ProfileManager"/> instance.
		/// </summary>
		private ProfileManager()
		{
		}
		
		/// <summary>
		/// Gets the singleton <see cref="ProfileManager"/>.
		/// </summary>
		public static ProfileManager Instance
		{
            get
            {
                // Lazy creation with no lock. Two threads that reach this check at the same time
                // can each build an instance, so this is a single instance only when the first
                // access happens on one thread.
                if (_profileManager == null)
                {
                    _profileManager = new ProfileManager();
                }
                return _profileManager;
            }
		}

		/// <summary>
		/// The last active <see cref="Profile"/>.
		/// </summary>
		public Profile LastActiveProfile
		{
			get { return DataManager.Instance.LastActiveProfile; }
			set
			{
				// Null is allowed and is passed on to clear the last active profile. A profile
				// that is not null must pass the saved-profile guard first.
				if ( value != null )
				{
					Guard.ProfileSaved( value, "LastActiveProfile" );
				}
				DataManager.Instance.LastActiveProfile = value;
			}
		}

		/// <summary>
		/// An array of all <see cref="Profile"/>s in the local store.
		/// </summary>
		public Profile[] Profiles
		{
			get {return DataManager.Instance.Profiles;}
		}

		/// <summary>
		/// Returns the <see cref="Profile"/> with the specified name.
		/// If there is no matching <see cref="Profile"/>, null is returned.
		/// </summary>
		/// <param name="profileName">The name of the <see cref="Profile"/> to return.</param>
		/// <returns>The <see cref="Profile"/> with the specified name, or null if
		/// there is no matching <see cref="Profile"/>.</returns>
		public Profile GetProfile( string profileName )
		{
			// The name overload rejects null before the lookup. A missing name returns null rather
			// than throwing.
			Guard.ArgumentNotNull( profileName, "profileName" );
			return DataManager.Instance.GetProfile( profileName );
		}

		/// <summary>
		/// Gets the profile with the specified id.
		/// </summary>
		/// <param name="profileId">The profile id.</param>
		/// <returns>The specified profile.</returns>
		public Profile GetProfile( Guid profileId )
		{
			return DataManager.Instance.GetProfile( profileId );
		}

		/// <summary>
		/// Saves the <see cref="Profile"/> to the local store.
		/// </summary>
		/// <param name="profile">The <see cref="Profile"/> to save.</param>
		public void SaveProfile( Profile profile )
		{
			Guard.ArgumentNotNull( profile, "profile" );
			DataManager.Instance.SaveProfile( profile );
		}

		/// <summary>
		/// Deletes the <see cref="Profile"/> from the local store.
		/// </summary>
		/// <remarks>
		/// Profiles that have never been saved are ignored.
		/// </remarks>
		/// <param name="profile">The <see cref="Profile"/> to delete.</param>
		public void DeleteProfile( Profile profile )
		{
			Guard.ArgumentNotNull( profile, "profile" );
			// Guid.Empty means SetId was never called. Such profiles are ignored, so deleting an
			// unsaved profile does nothing.
			if ( profile.Id != Guid.Empty )
			{
				DataManager.Instance.DeleteProfile( profile );
			}
		}
	}
}
