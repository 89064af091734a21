/*
 * Maps each name the game uses for a sound to one Notification entry of its group, or to the
 * group's All array. Every name is an expression-bodied property, so each read evaluates its
 * target again rather than holding a stored value. Inside a nested group, SoundN and All bind by
 * ordinary C# name lookup: the nested class's own member if it declares one, otherwise the nearest
 * enclosing class that does. Several names may read the same entry, and some entries have no name
 * reading them. Listener accepts a position and keeps nothing.
 */
using Impeller;

/// <summary>
/// The names the game calls its sounds by, each resolving to a declared entry. Within a group the
/// entries are declared in the alphabetical order of their names: where a group has as many names
/// as entries that order gives the match. A name that stands for the whole group of variants
/// resolves to All. The entries marked "guess" could not be derived (a group has more entries
/// than names, or more names than entries); they keep the alphabetical order.
/// </summary>
public static partial class Sounds
{
    /// <summary>
    /// These eight names sort alphabetically onto Sound1 to Sound8, Arrive first and HealInfantry
    /// eighth. Adding a name here means re-sorting and renumbering every entry after it.
    /// </summary>
    public static Notification Arrive => Sound1;
    public static Notification ArtilleryWhistle => Sound2;
    public static Notification BannerDrop => Sound3;
    public static Notification CarrierEmptied => Sound4;
    public static Notification CarrierLoaded => Sound5;
    public static Notification Deploy => Sound6;
    public static Notification FlagReturned => Sound7;
    public static Notification HealInfantry => Sound8;

    /// <summary>Where the listener stands. Cues play without a position here, so it is not kept.</summary>
    public static class Listener
    {
        /// <summary>
        /// The body is empty, so no call, whatever its order or value, changes any state.
        /// </summary>
        public static void SetPosition(Vector3 position)
        {
        }
    }

    public static partial class TokenSet01
    {
        /// <summary>
        /// Three names onto three entries: Intro, Outro and Theme sort in that order onto Sound1,
        /// Sound2 and Sound3.
        /// </summary>
        public static Notification Intro => Sound1;
        public static Notification Outro => Sound2;
        public static Notification Theme => Sound3;
    }

    public static partial class TokenSet02
    {
        /// <summary>
        /// Eight names onto Sound1 to Sound8 in alphabetical order, BossIdle first and Tense last.
        /// Inserting a name between them shifts every later one down an entry.
        /// </summary>
        public static Notification BossIdle => Sound1; // guess
        public static Notification Breeze => Sound2; // guess
        public static Notification Calm => Sound3; // guess
        public static Notification Finale => Sound4; // guess
        public static Notification Intro => Sound5; // guess
        public static Notification March => Sound6; // guess
        public static Notification Storm => Sound7; // guess
        public static Notification Tense => Sound8; // guess
    }

    public static partial class TokenSet04
    {
        /// <summary>
        /// Two names in alphabetical order: ArtilleryImpact reads Sound1 and GateRaised reads
        /// Sound2.
        /// </summary>
        public static Notification ArtilleryImpact => Sound1; // guess
        public static Notification GateRaised => Sound2; // guess
    }

    public static partial class TokenSet13
    {
        /// <summary>
        /// Armed, ClaimedLeft, ClaimedRight and Ready sort in that order, so the four names pair
        /// one to one with Sound1 to Sound4.
        /// </summary>
        public static Notification Armed => Sound1;
        public static Notification ClaimedLeft => Sound2;
        public static Notification ClaimedRight => Sound3;
        public static Notification Ready => Sound4;
    }

    public static partial class TokenSet14
    {
        /// <summary>
        /// Fanfare reads Sound1 while the three Charge names take Sound4, Sound5 and Sound6 in
        /// alphabetical order. No name in this group reads Sound2 or Sound3.
        /// </summary>
        public static Notification Fanfare => Sound1; // guess
        public static Notification LongCharge => Sound4;
        public static Notification MediumCharge => Sound5;
        public static Notification ShortCharge => Sound6;

        public static partial class TokenSet15
        {
            /// <summary>
            /// Sound1 here is TokenSet15's own entry if that class declares one; otherwise lookup
            /// falls back to TokenSet14's Sound1, which Fanfare reads.
            /// </summary>
            public static Notification Auxiliary => Sound1; // guess
            public static Notification Heavy => Sound2; // guess
            public static Notification Light => Sound3; // guess
        }

        public static partial class TokenSet16
        {
            /// <summary>
            /// The three Maneuver names sort onto Sound1 to Sound3: Infantry, Ironclad, Sentry.
            /// </summary>
            public static Notification ManeuverInfantry => Sound1;
            public static Notification ManeuverIronclad => Sound2;
            public static Notification ManeuverSentry => Sound3;
            /// <summary>
            /// Each read of Whoosh calls Audio.Pick(All) again, because the property stores
            /// nothing. A caller that needs the same result twice has to keep the first one.
            /// </summary>
            public static Notification Whoosh => Audio.Pick(All); // guess
        }

        public static partial class TokenSet17
        {
            /// <summary>
            /// Heavy and Light read Sound1 and Sound2. Lookup goes to TokenSet17's own entries
            /// before TokenSet14's.
            /// </summary>
            public static Notification Heavy => Sound1; // guess
            public static Notification Light => Sound2; // guess
        }
    }

    public static partial class TokenSet23
    {
        /// <summary>
        /// The five Equip names sort onto Sound1 to Sound5, Cat through TopHat. Place also reads
        /// Sound2, so it plays the same entry as EquipDefault.
        /// </summary>
        public static Notification EquipCat => Sound1;
        public static Notification EquipDefault => Sound2;
        public static Notification EquipDesperadoHat => Sound3;
        public static Notification EquipHuntingCap => Sound4;
        public static Notification EquipTopHat => Sound5;
        public static Notification Place => Sound2; // guess
    }

    public static partial class TokenSet24
    {
        /// <summary>
        /// Cheer, RecyclerFailure, RecyclerSuccess and Unlock pair in alphabetical order with
        /// Sound1 to Sound4.
        /// </summary>
        public static Notification Cheer => Sound1;
        public static Notification RecyclerFailure => Sound2;
        public static Notification RecyclerSuccess => Sound3;
        public static Notification Unlock => Sound4;

        public static partial class TokenSet25
        {
            /// <summary>
            /// Appear and CoinReturn both read Sound1, so both names play one entry.
            /// </summary>
            public static Notification Appear => Sound1; // guess
            public static Notification CoinReturn => Sound1; // guess
        }

        public static partial class TokenSet29
        {
            /// <summary>
            /// Back, Confirm and Open take Sound1 to Sound3. Select returns the All array, so its
            /// type is an array of Notification rather than a single cue.
            /// </summary>
            public static Notification Back => Sound1; // guess
            public static Notification Confirm => Sound2; // guess
            public static Notification Open => Sound3; // guess
            public static Notification[] Select => All; // guess
        }

        public static partial class TokenSet30
        {
            /// <summary>
            /// Click, Toggle and afls all read Sound1. Confirm reads Sound2 and EndTurn reads
            /// Sound3.
            /// </summary>
            public static Notification Click => Sound1; // guess
            public static Notification Confirm => Sound2; // guess
            public static Notification EndTurn => Sound3; // guess
            public static Notification Toggle => Sound1; // guess
            public static Notification afls => Sound1; // guess
        }
    }

    public static partial class TokenSet32
    {
        public static partial class TokenSet37
        {
            public static partial class TokenSet38
            {
                /// <summary>
                /// This group's one name stands for every variant, so it returns All. The nested
                /// classes only set the scope in which All is looked up.
                /// </summary>
                public static Notification[] SlipThrough => All;
            }
        }

        public static partial class TokenSet47
        {
            public static partial class TokenSet48
            {
                public static Notification[] GliderAppears => All;
            }
        }

        public static partial class TokenSet51
        {
            /// <summary>
            /// AirshipDepart reads TokenSet51's Sound1. The All read by TokenSet53 and TokenSet54
            /// below binds in each of those classes first.
            /// </summary>
            public static Notification AirshipDepart => Sound1;

            public static partial class TokenSet53
            {
                public static Notification[] ParadeCheer => All;
            }

            public static partial class TokenSet54
            {
                public static Notification[] Flyby => All;
            }
        }

        public static partial class TokenSet58
        {
            public static partial class TokenSet60
            {
                public static Notification[] Dodge => All;
            }
        }
    }

    public static partial class TokenSet68
    {
        /// <summary>
        /// Eighteen names sort onto Sound1 to Sound18 in order, Alarm first and VinVitae last.
        /// Changing or inserting one name renumbers every entry after it.
        /// </summary>
        public static Notification Alarm => Sound1; // guess
        public static Notification Cheer => Sound2; // guess
        public static Notification CoalResupply => Sound3; // guess
        public static Notification CoalStash => Sound4; // guess
        public static Notification DefensivePosture => Sound5; // guess
        public static Notification EscapePlan => Sound6; // guess
        public static Notification FiringLine => Sound7; // guess
        public static Notification GliderAlarm => Sound8; // guess
        public static Notification GrantActionPoints => Sound9; // guess
        public static Notification LoadAtWill => Sound10; // guess
        public static Notification Plow => Sound11; // guess
        public static Notification Portal => Sound12; // guess
        public static Notification QuickReload => Sound13; // guess
        public static Notification RepairIronclad => Sound14; // guess
        public static Notification Retreat => Sound15; // guess
        public static Notification SwiftAssault => Sound16; // guess
        public static Notification TacticalAdvantage => Sound17; // guess
        public static Notification VinVitae => Sound18; // guess

        public static partial class TokenSet70
        {
            /// <summary>
            /// PlowFailure stands for the whole set of variants, so it returns All.
            /// </summary>
            public static Notification[] PlowFailure => All;
        }
    }

    public static partial class TokenSet71
    {
        /// <summary>
        /// AirshipDuck, AirshipPreview and ParadeArrive sort onto Sound1 to Sound3.
        /// </summary>
        public static Notification AirshipDuck => Sound1;
        public static Notification AirshipPreview => Sound2;
        public static Notification ParadeArrive => Sound3;

        public static partial class TokenSet72
        {
            public static Notification[] ParadeStep => All;
        }
    }

    public static partial class TokenSet73
    {
        /// <summary>
        /// Roar and ShakeStart read Sound4 and Sound5. No name in TokenSet73 itself reads Sound1 to
        /// Sound3.
        /// </summary>
        public static Notification Roar => Sound4; // guess
        public static Notification ShakeStart => Sound5; // guess

        public static partial class TokenSet74
        {
            /// <summary>
            /// GliderCrash reads Sound1 as found by lookup from TokenSet74 outward.
            /// </summary>
            public static Notification GliderCrash => Sound1; // guess

            public static partial class TokenSet75
            {
                public static Notification[] InfantryDeath => All;
            }

            public static partial class TokenSet76
            {
                public static Notification[] Squash => All;
            }
        }

        public static partial class TokenSet77
        {
            /// <summary>
            /// Boom1 to Boom3 read Sound1 to Sound3. Those are TokenSet77's own entries if it
            /// declares them, otherwise TokenSet73's.
            /// </summary>
            public static Notification Boom1 => Sound1;
            public static Notification Boom2 => Sound2;
            public static Notification Boom3 => Sound3;
        }
    }

    public static partial class TokenSet78
    {
        /// <summary>
        /// Five names in alphabetical order onto Sound1 to Sound5: FlagTakenLeft, FlagTakenRight,
        /// RelicTaken, RouteClaimed, RouteReleased.
        /// </summary>
        public static Notification FlagTakenLeft => Sound1; // guess
        public static Notification FlagTakenRight => Sound2; // guess
        public static Notification RelicTaken => Sound3; // guess
        public static Notification RouteClaimed => Sound4; // guess
        public static Notification RouteReleased => Sound5; // guess
    }

    public static partial class TokenSet79
    {
        /// <summary>
        /// CoinToss, RankDefault, RankFirst and RankFourth sort in that order onto Sound1 to
        /// Sound4.
        /// </summary>
        public static Notification CoinToss => Sound1;
        public static Notification RankDefault => Sound2;
        public static Notification RankFirst => Sound3;
        public static Notification RankFourth => Sound4;
    }

    public static partial class TokenSet81
    {
        /// <summary>
        /// Seven names sort onto Sound1 to Sound7, from DeflectArcane to SwordHitIronclad.
        /// </summary>
        public static Notification DeflectArcane => Sound1; // guess
        public static Notification DeflectInfantry => Sound2; // guess
        public static Notification HitInfantry => Sound3; // guess
        public static Notification HitInfantryLarge => Sound4; // guess
        public static Notification HitInvulnerable => Sound5; // guess
        public static Notification SwordHitInfantry => Sound6; // guess
        public static Notification SwordHitIronclad => Sound7; // guess

        public static partial class TokenSet82
        {
            public static Notification[] DeflectIronclad => All;
        }

        public static partial class TokenSet83
        {
            public static Notification[] HitIronclad => All;
        }

        public static partial class TokenSet84
        {
            public static Notification[] RocketHit => All;
        }

        public static partial class TokenSet85
        {
            public static Notification[] GrenadeHit => All;
        }

        public static partial class TokenSet86
        {
            /// <summary>
            /// ArrowInfantry, ArrowIronclad and FireArrive sort onto Sound1 to Sound3.
            /// </summary>
            public static Notification ArrowInfantry => Sound1;
            public static Notification ArrowIronclad => Sound2;
            public static Notification FireArrive => Sound3;
        }

        public static partial class TokenSet88
        {
            public static Notification[] FireIgnite => All;
        }

        public static partial class TokenSet89
        {
            public static Notification[] HitIroncladLarge => All;
        }
    }
}
