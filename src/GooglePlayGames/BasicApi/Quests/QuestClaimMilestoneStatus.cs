namespace GooglePlayGames.BasicApi.Quests
{
    public enum QuestClaimMilestoneStatus
    {
        /// <summary>
        /// Success is 0; every other member is a failure reason.
        /// </summary>
        Success,
        BadInput, // Bad Input e.g. questId or milestoneId doesn't exist
        InternalError,
        NotAuthorized, // App not authorized to use the quests service
        Timeout,
        MilestoneAlreadyClaimed,
        MilestoneClaimFailed
    }
}
