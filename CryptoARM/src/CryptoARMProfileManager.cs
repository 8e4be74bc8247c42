/*
 * Reads signing profiles from the registry profile store, wraps each one in a CryptoARMProfile,
 * and offers lookups over that list. Every lookup overload without a list argument rebuilds the
 * list through GetProfiles on each call. A caller doing several lookups can load the list once and
 * pass it to the list-taking overloads instead. All lookups return null when the list is null or
 * empty, or when nothing matches.
 */
using System.Collections.Generic;
using System.Linq;

using CyleDor;

namespace CryptoARM
{
  public static class CryptoARMProfileManager
  {
    /// <summary>
    /// Загрузить список профилей
    /// </summary>
    /// <returns></returns>
    public static List<CryptoARMProfile> GetProfiles()
    {
      var resultProfiles = new List<CryptoARMProfile>();
      Profiles internalProfiles = null;

      var profilestore = new ProfileStoreClass();
      profilestore.Open(PROFILESTORETYPE.REGISTRY_STORE, "");
      internalProfiles = profilestore.Store;

      // Holds the store's default profile ID, or null when the store or its default is missing;
      // any profile whose ID equals it is marked.
      var defaultProfileId = (internalProfiles?.DefaultProfile as Profile)?.ID;

      if (internalProfiles != null && internalProfiles.Count > 0)
      {
        for (int i = 0; i < internalProfiles.Count; i++)
        {
          var profile = internalProfiles[i];
          profile.SilentLevel = SILENT_LEVEL.SILENT_LEVEL_REQUIRED;

          // Both flags come from this single comparison, so IsDefault and IsUsed always hold the
          // same value for freshly loaded profiles.
          var isUsedProfile = profile.ID == defaultProfileId;
          var cryptoArmProfile = new CryptoARMProfile
          {
            Profile = profile,
            IsDefault = isUsedProfile,
            IsUsed = isUsedProfile
          };
          resultProfiles.Add(cryptoArmProfile);
        }
      }

      return resultProfiles;
    }

    /// <summary>
    /// Получить используемый профиль
    /// </summary>
    /// <returns></returns>
    public static CryptoARMProfile GetUsedProfile()
    {
      var profiles = GetProfiles();
      return GetUsedProfile(profiles);
    }

    /// <summary>
    /// Получить используемый профиль
    /// </summary>
    /// <param name="profiles">Профили</param>
    /// <returns></returns>
    public static CryptoARMProfile GetUsedProfile(List<CryptoARMProfile> profiles)
    {
      CryptoARMProfile usedProfile = null;
      if (profiles != null && profiles.Count > 0)
      {
        // The fallback order is the first profile marked used, then the first marked default, then
        // the first in the list. For a list straight from GetProfiles the second step finds
        // nothing the first missed, since both flags match; it matters only for lists whose flags
        // a caller has changed.
        usedProfile = profiles.Where(p => p.IsUsed).FirstOrDefault();
        if (usedProfile == null) usedProfile = profiles.Where(p => p.IsDefault).FirstOrDefault();
        if (usedProfile == null) usedProfile = profiles.FirstOrDefault();
      }
      return usedProfile;
    }

    /// <summary>
    /// Получить профиль по ID
    /// </summary>
    /// <param name="profileId">ID</param>
    /// <returns></returns>
    public static CryptoARMProfile GetProfileById(string profileId)
    {
      var profiles = GetProfiles();
      return GetProfileById(profiles, profileId);
    }

    /// <summary>
    /// Получить профиль по ID
    /// </summary>
    /// <param name="profiles">Профили</param>
    /// <param name="profileId">ID</param>
    /// <returns></returns>
    public static CryptoARMProfile GetProfileById(List<CryptoARMProfile> profiles, string profileId)
    {
      CryptoARMProfile profile = null;

      if (profiles != null && profiles.Count > 0)
      {
        // The first match wins when IDs repeat, and a wrapper whose Profile is null makes this
        // lambda throw.
        profile = profiles.Where(p => p.Profile.ID == profileId).FirstOrDefault();
      }

      return profile;
    }

    /// <summary>
    /// Получить профиль по Имени
    /// </summary>
    /// <param name="profileName">Имя</param>
    /// <returns></returns>
    public static CryptoARMProfile GetProfileByName(string profileName)
    {
      var profiles = GetProfiles();
      return GetProfileByName(profiles, profileName);
    }

    /// <summary>
    /// Получить профиль по Имени
    /// </summary>
    /// <param name="profiles">Профили</param>
    /// <param name="profileName">Имя</param>
    /// <returns></returns>
    public static CryptoARMProfile GetProfileByName(List<CryptoARMProfile> profiles, string profileName)
    {
      CryptoARMProfile profile = null;

      if (profiles != null && profiles.Count > 0)
      {
        // Follows the same rule as the ID lookup, keyed by name: the first equal name wins.
        profile = profiles.Where(p => p.Profile.Name == profileName).FirstOrDefault();
      }

      return profile;
    }
  }
}
