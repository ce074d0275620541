using System;
using System.Collections.Generic;

namespace GooglePlayGames.BasicApi.Events
{
    /// <summary>
    /// Both fetches report through callbacks carrying a ResponseStatus, while IncrementEvent
    /// returns nothing, so its outcome never reaches the caller. stepsToIncrement is unsigned, so
    /// this interface can only raise an event's count, never lower it.
    /// </summary>
    public interface IEventsClient
    {
        /*
        * Fetch all events
        * 
        * <p> This method returns a snapshot of all of the events that the
        * player can access.
        *
        * @param source Whether to fetch from the network or local cache.
        */
        void FetchAllEvents(DataSource source,
            System.Action<ResponseStatus, List<IEvent>> callback);

        /**
         * Fetch an event
         *
         * <p> This method returns a snapshot of the specified event.
         *
         * @param source Whether to fetch from the network or local cache.
         * @param eventId The ID of the event to fetch.
         */
        void FetchEvent(DataSource source, string eventId,
            System.Action<ResponseStatus, IEvent> callback);

        /**
         * Increment an event
         * 
         * <p> This method increments the specified event.
         *
         * @param eventId The ID of the event to increment.
         * @param stepsToIncrement The number of steps to increment.
         */
        void IncrementEvent(string eventId, uint stepsToIncrement);
    }
}
