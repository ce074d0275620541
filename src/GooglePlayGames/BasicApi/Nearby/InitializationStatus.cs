/*
 * Nearby initialization outcome; Success is 0, VersionUpdateRequired 1, InternalError 2.
 */
namespace GooglePlayGames.BasicApi.Nearby
{
    public enum InitializationStatus
    {
        Success = 0,
        VersionUpdateRequired,
        InternalError
    }
}
