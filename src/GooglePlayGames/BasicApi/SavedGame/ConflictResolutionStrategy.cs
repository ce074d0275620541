namespace GooglePlayGames.BasicApi.SavedGame
{
    /// <summary>
    /// A built in policy to resolve conflicts when loading save games.  Used by OpenWithAutomaticConflictResolution.
    /// </summary>
    public enum ConflictResolutionStrategy
    {
        /// <summary>
        /// UseLongestPlaytime is 0, the value an unset strategy defaults to.
        /// </summary>
        UseLongestPlaytime,
        UseOriginal,
        UseUnmerged,
    }
}
