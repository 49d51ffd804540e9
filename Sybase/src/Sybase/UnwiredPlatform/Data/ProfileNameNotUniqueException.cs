using System;


namespace Sybase.UnwiredPlatform.Data
{
    /// <summary>
    /// Thrown when profile name not unique during profile creation/update process
    /// when the profile is trying to save to local property database.
    /// </summary>
    [global::System.Serializable]
    public sealed class ProfileNameNotUniqueException : Exception
    {
        /// <summary>
        /// The constructor only has the profile parameter.
        /// </summary>
        public ProfileNameNotUniqueException(Profile profile) 
        {
            // The base message stays the default; callers read the conflicting name from Profile.
            this._profile = profile;
        }

        /// <summary>
        /// Profile to save and bumping into not unique profile name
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
