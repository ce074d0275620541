namespace GooglePlayGames.BasicApi.SavedGame
{
    /// <summary>
    /// A callback to handle conflicts in saved game loading.
    /// </summary>
    public delegate void ConflictCallback(IConflictResolver resolver,
                                          ISavedGameMetadata original,
                                          byte[] originalData,
                                          ISavedGameMetadata unmerged,
                                          byte[] unmergedData);
}
