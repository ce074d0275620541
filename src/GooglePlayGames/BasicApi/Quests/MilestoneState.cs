namespace GooglePlayGames.BasicApi.Quests
{
    /// <summary>
    /// The various states a quest milestone can be in.  Use this
    /// to display different UI depending on where the player is
    /// on the milestone.
    /// <seealso cref="GooglePlayGames.BasicApi.Quests.IQuestMilestone"/>
    /// </summary>
    public enum MilestoneState
    {
        /// <summary>
        /// The player has not made progress towards the milestone
        /// </summary>
        NotStarted = 1, // Player hasn't started working towards the quest yet.

        /// <summary>
        /// The player has started the milestone, but has not yet
        /// reached it.
        /// </summary>
        NotCompleted, // Player is working towards the quest, but not finished.

        /// <summary>
        /// The player has reached the milestone, but not claimed it yet.
        /// 
        /// When displayed to the user, claiming buttons, animations, and/or
        /// some indication of how they can claim a milestone should be shown.
        /// </summary>
        CompletedNotClaimed,  // Player has completed the quest, but hasn't claimed rewards yet.

        /// <summary>
        /// The user has claimed the reward(s) associated with the milestone.
        /// </summary>
        Claimed,  // Player has claimed the milestone reward items. If the player accepts this new quest, its progress will restart from the start.
    }
}
