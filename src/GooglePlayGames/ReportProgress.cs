/*
 * Callback shape for reporting progress on an ID, answering through a bool callback.
 */
#pragma warning disable 3001, 3002, 3003

using System;

namespace GooglePlayGames
{
    internal delegate void ReportProgress(string id, double progress, Action<bool> callback);
}
