using System;
using ProtoBuf;

namespace MetricsUtil
{
    /// <summary>
    /// The data an analytics event carries; each kind of event has its own subtype, told apart on the
    /// wire by its ProtoInclude number.
    /// </summary>
    [ProtoContract]
    [ProtoInclude(1, typeof(PageViewEvent))]
    [ProtoInclude(2, typeof(StoryOpenEvent))]
    [ProtoInclude(3, typeof(DeckListData))]
    [ProtoInclude(4, typeof(gtq))]
    public partial class EventData
    {
        /// <summary>A story page left: the story, the page, the taps on it and the time spent there.</summary>
        [ProtoContract]
        public sealed class PageViewEvent : EventData
        {
            [ProtoMember(1)] public int bbva;
            [ProtoMember(2)] public int bbvb;
            [ProtoMember(3)] public int bbvc;
            [ProtoMember(4)] public TimeSpan bbvd;
        }

        /// <summary>A story opened, and whether Escape may leave it.</summary>
        [ProtoContract]
        public sealed class StoryOpenEvent : EventData
        {
            [ProtoMember(1)] public int bbty;
            [ProtoMember(2)] public bool bbtz;
        }

        /// <summary>The deck list closed with this many formations saved.</summary>
        [ProtoContract]
        public sealed class DeckListData : EventData
        {
            [ProtoMember(1)] public int FormationCount;
        }

        /// <summary>A profile created or deleted, by its id.</summary>
        [ProtoContract]
        public sealed class gtq : EventData
        {
            [ProtoMember(1)] public long bbve;
        }
    }
}
