namespace GooglePlayGames.BasicApi.Quests
{
    public enum QuestAcceptStatus
    {
        /// <summary>
        /// Implicit values start at 0, so reordering members changes their numbers.
        /// </summary>
        Success, // Request to accept quest was successful.
        BadInput, // Bad input, eg, questId doesn't exist.
        InternalError,
        NotAuthorized, // App not authorized to use the quests service
        Timeout,
        QuestNoLongerAvailable, // Quest expired / is no longer available or accepting participants.
        QuestNotStarted // Quest has not yet started.
    }
}
