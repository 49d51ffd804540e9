using System;

namespace Sybase.UnwiredPlatform.Data
{
    /// <summary>
    /// Thrown when the unique profile identifier of an instance is pass in to a method performing update.
    /// Each profile must have empty guid (all 0s) as the profile id, ProfileId property, when save first
    /// time. One a profile is saved, forc will assign the unique profile id, which never be change.
    /// </summary>
    [global::System.Serializable]
    public sealed class ProfileNotSavedException : Exception
    {
        /// <summary>
        /// The constructor only has the profile parameter.
        /// </summary>
        public ProfileNotSavedException(Profile profile)
        {
            // Thrown by Guard.ProfileSaved when the Id is still Guid.Empty, meaning the profile
            // has not been inserted yet.
            this._profile = profile;
        }

        /// <summary>
        /// Profile that has not been saved yet
        /// </summary>
        public Profile Profile
        {
            get
            {
                return _profile;
            }
        }

        private Profile _profile;
    }
}
