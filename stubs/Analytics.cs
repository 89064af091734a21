// Stands in for the telemetry service: records the events locally, sends nothing. Runs and tests
// can read what the game reported from Recorded.
using System.Collections.Generic;
using MetricsUtil;

public static class Analytics
{
    /// <summary>One reported event and its data (null when the event carries none).</summary>
    public struct Record
    {
        public ProfileEvent Event;
        public EventData Data;
    }

    public static readonly List<Record> Recorded = new List<Record>();

    /// <summary>Opens a fresh session: what an earlier session recorded is dropped.</summary>
    public static void Initialize()
    {
        Recorded.Clear();
    }

    /// <summary>Reports an event; immediate would send it without batching, and nothing is sent here.</summary>
    public static void Track(ProfileEvent ev, EventData data, bool immediate)
    {
        Recorded.Add(new Record { Event = ev, Data = data });
    }

    public static void aaje(ProfileEvent ev, EventData data, bool immediate) { Track(ev, data, immediate); }

    /// <summary>Counts an occurrence without data; nothing is sent here.</summary>
    public static void Count(ProfileEvent ev) { }
}
