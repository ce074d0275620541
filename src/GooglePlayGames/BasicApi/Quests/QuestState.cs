namespace GooglePlayGames.BasicApi.Quests
{
    public enum QuestState
    {
        /// <summary>
        /// Numbering starts at 1, so Failed is 6; a Completed quest still needs a claim for its
        /// rewards.
        /// </summary>
        Upcoming = 1,  // The quest is upcoming, and will become visible/valid/claimable at a future point in time.
        Open, // The quest is available to be claimed and worked on. For some quests, may be joined already.
        Accepted, // The player has joined the quest.
        Completed, // The player has completed all milestones within the quest, but hasn't yet claimed the rewards. (even if they don't have all of the rewards, they can claim them)
        Expired, // The quest is no longer completable.
        Failed  // The player has failed the quest..
    }
}
