using GooglePlayGames.Native;

namespace GooglePlayGames.BasicApi.SavedGame
{
    /// <summary>
    /// A callback object to handle conflicts in loading game data.  
    /// </summary>
    public interface IConflictResolver
    {
        /// <summary>
        /// Resolves the conflict by comitting progress on the chosenMetadata.
        /// </summary>
        /// <param name="chosenMetadata">The chose metadata for comitting progress.</param>
        void ChooseMetadata(ISavedGameMetadata chosenMetadata);
    }
}
