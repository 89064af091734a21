public static partial class Sounds
{
    /// <summary>
    /// Each field in this file is set by one call to Logger.Instance.Register, which is passed a
    /// string fetched from StringTable by integer id and a float. The field keeps whatever
    /// Notification that call returns. These calls run while the declaring type's static fields are
    /// initialized, which the runtime does no later than the first read of one of those fields.
    /// Logger.Instance and StringTable must therefore already be usable at that point. If any
    /// initializer in a type throws, every later access to that type fails with
    /// TypeInitializationException.
    /// </summary>
    public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160742488), 1f);
    /// <summary>
    /// Initializers within one type declaration run top to bottom. So this Register call comes
    /// after the one for Sound1 and before the one for Sound3, and any Register behaviour that
    /// depends on call order sees that sequence.
    /// </summary>
    public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160742517), 1f);
    public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160742548), 1f);
    /// <summary>
    /// Each of the eight top-level registrations here passes 1 as the float. The float is handed to
    /// Register unchanged; nothing in this file checks or scales it.
    /// </summary>
    public static readonly Notification Sound4 = Logger.Instance.Register(StringTable.Get(-160742537), 1f);
    public static readonly Notification Sound5 = Logger.Instance.Register(StringTable.Get(-160742569), 1f);
    public static readonly Notification Sound6 = Logger.Instance.Register(StringTable.Get(-160742598), 1f);
    public static readonly Notification Sound7 = Logger.Instance.Register(StringTable.Get(-160742625), 1f);
    /// <summary>
    /// Static initialization runs once per type, even when several threads touch the type at the
    /// same moment. Because the field is readonly, its reference cannot be reassigned afterward, so
    /// every reader of Sound8 sees the Notification from this one Register call.
    /// </summary>
    public static readonly Notification Sound8 = Logger.Instance.Register(StringTable.Get(-160742683), 1f);

    public static partial class TokenSet01
    {
        /// <summary>
        /// TokenSet01 is a separate nested type, so reading Sounds.Sound1 through Sound8 does not
        /// trigger its three Register calls. They run when TokenSet01's own static fields are first
        /// needed.
        /// </summary>
        public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160721538), 1f);
        public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160721574), 1f);
        public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160721610), 1f);

        /// <summary>
        /// The array is built from the three fields above at the moment its initializer runs.
        /// Because initializers in one declaration run in textual order, those fields already hold
        /// their Notification values here. If this declaration were moved above them, the array
        /// would capture nulls and keep them, since an array does not follow later assignments to
        /// the fields it copied from.
        /// </summary>
        public static readonly Notification[] All = new Notification[]
        {
            Sound1,
            Sound2,
            Sound3
        };
    }

    public static partial class TokenSet02
    {
        /// <summary>
        /// All three calls in TokenSet01 pass 1, but this class passes a spread of values. Sound1
        /// passes 0.45, and each value goes to Register as written.
        /// </summary>
        public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160718124), 0.45f);
        /// <summary>
        /// Sound2 passes 0.3, the same value that Sound5 and Sound12 in this class pass.
        /// </summary>
        public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160718160), 0.3f);
        public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160718228), 1f);
        /// <summary>
        /// At 0.1, Sound4 passes the smallest float anywhere in this file. Nothing here limits the
        /// value, so whatever range Register accepts is the only bound.
        /// </summary>
        public static readonly Notification Sound4 = Logger.Instance.Register(StringTable.Get(-160718271), 0.1f);
        public static readonly Notification Sound5 = Logger.Instance.Register(StringTable.Get(-160718282), 0.3f);
        public static readonly Notification Sound6 = Logger.Instance.Register(StringTable.Get(-160718319), 0.6f);
        public static readonly Notification Sound7 = Logger.Instance.Register(StringTable.Get(-160718392), 1f);
        /// <summary>
        /// Sound8 through Sound11 each pass 2, which is twice the 1 that most registrations in this
        /// file use.
        /// </summary>
        public static readonly Notification Sound8 = Logger.Instance.Register(StringTable.Get(-160718429), 2f);
        public static readonly Notification Sound9 = Logger.Instance.Register(StringTable.Get(-160718435), 2f);
        public static readonly Notification Sound10 = Logger.Instance.Register(StringTable.Get(-160718473), 2f);
        public static readonly Notification Sound11 = Logger.Instance.Register(StringTable.Get(-160718511), 2f);
        /// <summary>
        /// Sound12 is the last field that All below reads, so its initializer has to stay above
        /// that array.
        /// </summary>
        public static readonly Notification Sound12 = Logger.Instance.Register(StringTable.Get(-160718581), 0.3f);

        /// <summary>
        /// The twelve entries follow declaration order, so index i holds Sound(i+1): All[0] is
        /// Sound1, All[11] is Sound12, and All.Length is 12. Readonly fixes only the array
        /// reference, not its contents. A caller can still overwrite an element, and every later
        /// reader of All would then see the replacement.
        /// </summary>
        public static readonly Notification[] All = new Notification[]
        {
            Sound1,
            Sound2,
            Sound3,
            Sound4,
            Sound5,
            Sound6,
            Sound7,
            Sound8,
            Sound9,
            Sound10,
            Sound11,
            Sound12
        };

        /// <summary>
        /// TokenSet03 is nested in TokenSet02 but initializes on its own. Reading
        /// TokenSet02.TokenSet03.Sound1 runs only TokenSet03's initializers, and reading
        /// TokenSet02.All registers none of these seven entries. The class is not partial, so its
        /// members are exactly the ones shown.
        /// </summary>
        public static class TokenSet03
        {
            /// <summary>
            /// Sound1 through Sound4 and Sound6 pass 0.3. Sound5 passes 0.45 and Sound7 passes
            /// 0.35.
            /// </summary>
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160717792), 0.3f);
            public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160717844), 0.3f);
            public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160717864), 0.3f);
            public static readonly Notification Sound4 = Logger.Instance.Register(StringTable.Get(-160717948), 0.3f);
            public static readonly Notification Sound5 = Logger.Instance.Register(StringTable.Get(-160717968), 0.45f);
            public static readonly Notification Sound6 = Logger.Instance.Register(StringTable.Get(-160718020), 0.3f);
            public static readonly Notification Sound7 = Logger.Instance.Register(StringTable.Get(-160718104), 0.35f);

            /// <summary>
            /// With seven entries, All[6] is Sound7 and All[7] would throw
            /// IndexOutOfRangeException. TokenSet02.All contains none of these, so code that needs
            /// both sets has to read both arrays.
            /// </summary>
            public static readonly Notification[] All = new Notification[]
            {
                Sound1,
                Sound2,
                Sound3,
                Sound4,
                Sound5,
                Sound6,
                Sound7
            };
        }
    }

    public static partial class TokenSet04
    {
        /// <summary>
        /// Of the thirty-eight registrations in TokenSet04, only Sound6 passes a float other than
        /// 1.
        /// </summary>
        public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160724311), 1f);
        public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160724321), 1f);
        public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160724360), 1f);
        public static readonly Notification Sound4 = Logger.Instance.Register(StringTable.Get(-160724394), 1f);
        public static readonly Notification Sound5 = Logger.Instance.Register(StringTable.Get(-160724431), 1f);
        /// <summary>
        /// The 0.25 here is the one value in TokenSet04 that differs from 1. It reaches Register
        /// unchanged, like every other argument in this file.
        /// </summary>
        public static readonly Notification Sound6 = Logger.Instance.Register(StringTable.Get(-160724502), 0.25f);
        public static readonly Notification Sound7 = Logger.Instance.Register(StringTable.Get(-160724532), 1f);
        public static readonly Notification Sound8 = Logger.Instance.Register(StringTable.Get(-160724567), 1f);
        public static readonly Notification Sound9 = Logger.Instance.Register(StringTable.Get(-160724601), 1f);
        public static readonly Notification Sound10 = Logger.Instance.Register(StringTable.Get(-160724634), 1f);
        public static readonly Notification Sound11 = Logger.Instance.Register(StringTable.Get(-160724664), 1f);
        public static readonly Notification Sound12 = Logger.Instance.Register(StringTable.Get(-160724699), 1f);
        public static readonly Notification Sound13 = Logger.Instance.Register(StringTable.Get(-160724735), 1f);
        public static readonly Notification Sound14 = Logger.Instance.Register(StringTable.Get(-160724766), 1f);
        public static readonly Notification Sound15 = Logger.Instance.Register(StringTable.Get(-160724799), 1f);
        public static readonly Notification Sound16 = Logger.Instance.Register(StringTable.Get(-160724801), 1f);
        public static readonly Notification Sound17 = Logger.Instance.Register(StringTable.Get(-160724838), 1f);
        public static readonly Notification Sound18 = Logger.Instance.Register(StringTable.Get(-160724874), 1f);
        public static readonly Notification Sound19 = Logger.Instance.Register(StringTable.Get(-160724907), 1f);
        public static readonly Notification Sound20 = Logger.Instance.Register(StringTable.Get(-160724979), 1f);
        public static readonly Notification Sound21 = Logger.Instance.Register(StringTable.Get(-160720917), 1f);
        public static readonly Notification Sound22 = Logger.Instance.Register(StringTable.Get(-160720955), 1f);
        public static readonly Notification Sound23 = Logger.Instance.Register(StringTable.Get(-160720992), 1f);
        public static readonly Notification Sound24 = Logger.Instance.Register(StringTable.Get(-160720996), 1f);
        public static readonly Notification Sound25 = Logger.Instance.Register(StringTable.Get(-160721031), 1f);
        public static readonly Notification Sound26 = Logger.Instance.Register(StringTable.Get(-160721065), 1f);
        public static readonly Notification Sound27 = Logger.Instance.Register(StringTable.Get(-160721103), 1f);
        public static readonly Notification Sound28 = Logger.Instance.Register(StringTable.Get(-160721171), 1f);
        public static readonly Notification Sound29 = Logger.Instance.Register(StringTable.Get(-160721209), 1f);
        public static readonly Notification Sound30 = Logger.Instance.Register(StringTable.Get(-160721248), 1f);
        public static readonly Notification Sound31 = Logger.Instance.Register(StringTable.Get(-160721255), 1f);
        public static readonly Notification Sound32 = Logger.Instance.Register(StringTable.Get(-160721296), 1f);
        public static readonly Notification Sound33 = Logger.Instance.Register(StringTable.Get(-160721326), 1f);
        public static readonly Notification Sound34 = Logger.Instance.Register(StringTable.Get(-160721357), 1f);
        public static readonly Notification Sound35 = Logger.Instance.Register(StringTable.Get(-160721389), 1f);
        public static readonly Notification Sound36 = Logger.Instance.Register(StringTable.Get(-160721423), 1f);
        public static readonly Notification Sound37 = Logger.Instance.Register(StringTable.Get(-160721501), 1f);
        /// <summary>
        /// Sound38 is the last field that All below reads. Its initializer has to run before that
        /// array's, which the textual order ensures.
        /// </summary>
        public static readonly Notification Sound38 = Logger.Instance.Register(StringTable.Get(-160721505), 1f);

        /// <summary>
        /// The array holds thirty-eight entries in declaration order: All[0] is Sound1 and All[37]
        /// is Sound38, and any index of 38 or more throws. The registrations in nested classes such
        /// as TokenSet05, TokenSet08 or TokenSet10 are not folded into this array.
        /// </summary>
        public static readonly Notification[] All = new Notification[]
        {
            Sound1,
            Sound2,
            Sound3,
            Sound4,
            Sound5,
            Sound6,
            Sound7,
            Sound8,
            Sound9,
            Sound10,
            Sound11,
            Sound12,
            Sound13,
            Sound14,
            Sound15,
            Sound16,
            Sound17,
            Sound18,
            Sound19,
            Sound20,
            Sound21,
            Sound22,
            Sound23,
            Sound24,
            Sound25,
            Sound26,
            Sound27,
            Sound28,
            Sound29,
            Sound30,
            Sound31,
            Sound32,
            Sound33,
            Sound34,
            Sound35,
            Sound36,
            Sound37,
            Sound38
        };

        /// <summary>
        /// TokenSet05 holds one registration of its own and encloses two further classes. Each of
        /// the three types initializes separately, so touching TokenSet05.All registers only
        /// TokenSet05.Sound1, not the entries in TokenSet06 or TokenSet07.
        /// </summary>
        public static class TokenSet05
        {
            /// <summary>
            /// The path to this field is Sounds.TokenSet04.TokenSet05.Sound1. It is a different
            /// field from TokenSet04.Sound1, even though the names match.
            /// </summary>
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160724115), 1f);

            /// <summary>
            /// This is a one-element array: All.Length is 1 and All[0] is the same reference as
            /// Sound1, so a loop over All visits exactly one Notification.
            /// </summary>
            public static readonly Notification[] All = new Notification[]
            {
                Sound1
            };

            /// <summary>
            /// TokenSet06 sits one level below TokenSet05 and wraps a single registration together
            /// with a matching one-element All. Its full path is
            /// Sounds.TokenSet04.TokenSet05.TokenSet06.
            /// </summary>
            public static class TokenSet06
            {
                public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160724041), 1f);

                /// <summary>
                /// As in the other single-entry classes, All[0] is Sound1 and the array has length
                /// 1.
                /// </summary>
                public static readonly Notification[] All = new Notification[]
                {
                    Sound1
                };
            }

            /// <summary>
            /// TokenSet07 has the same shape as TokenSet06 but a different string id. The two
            /// classes share no state and initialize independently of each other.
            /// </summary>
            public static class TokenSet07
            {
                public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160724032), 1f);

                public static readonly Notification[] All = new Notification[]
                {
                    Sound1
                };
            }
        }

        /// <summary>
        /// TokenSet08 is a direct child of TokenSet04 and a sibling of TokenSet05. It holds one
        /// registration and its one-element array.
        /// </summary>
        public static class TokenSet08
        {
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160723995), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1
            };
        }

        /// <summary>
        /// TokenSet09 declares no fields. It is not partial, so its only member is TokenSet10. It
        /// has nothing to initialize itself and appears only in paths such as
        /// Sounds.TokenSet04.TokenSet09.TokenSet10.Sound1.
        /// </summary>
        public static class TokenSet09
        {
            /// <summary>
            /// TokenSet10 holds two registrations. Its initialization is not tied to TokenSet09's,
            /// which has no static fields in any case.
            /// </summary>
            public static class TokenSet10
            {
                public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160724195), 1f);
                public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160724237), 1f);

                /// <summary>
                /// The array has two entries: All[0] is Sound1 and All[1] is Sound2. No array at
                /// the TokenSet09 level gathers them.
                /// </summary>
                public static readonly Notification[] All = new Notification[]
                {
                    Sound1,
                    Sound2
                };
            }
        }

        /// <summary>
        /// TokenSet11 repeats the single-entry shape as another direct child of TokenSet04.
        /// </summary>
        public static class TokenSet11
        {
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160724155), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1
            };
        }

        /// <summary>
        /// TokenSet12 is the last class nested in TokenSet04. Like TokenSet11, it holds one
        /// registration and a one-element All.
        /// </summary>
        public static class TokenSet12
        {
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160724162), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1
            };
        }
    }

    public static partial class TokenSet13
    {
        /// <summary>
        /// All four registrations in TokenSet13 pass 1.
        /// </summary>
        public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160717453), 1f);
        public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160717485), 1f);
        public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160717516), 1f);
        public static readonly Notification Sound4 = Logger.Instance.Register(StringTable.Get(-160717545), 1f);

        /// <summary>
        /// All has length 4, matching the four fields above, and All[3] is Sound4.
        /// </summary>
        public static readonly Notification[] All = new Notification[]
        {
            Sound1,
            Sound2,
            Sound3,
            Sound4
        };
    }

    public static partial class TokenSet14
    {
        /// <summary>
        /// TokenSet14 mixes its floats: Sound1 passes 0.4, Sound2 and Sound3 pass 1, and Sound4
        /// through Sound6 pass 0.6.
        /// </summary>
        public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160742290), 0.4f);
        public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160742284), 1f);
        public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160742354), 1f);
        public static readonly Notification Sound4 = Logger.Instance.Register(StringTable.Get(-160742396), 0.6f);
        public static readonly Notification Sound5 = Logger.Instance.Register(StringTable.Get(-160742426), 0.6f);
        public static readonly Notification Sound6 = Logger.Instance.Register(StringTable.Get(-160742455), 0.6f);

        /// <summary>
        /// The array has six entries, with All[5] as Sound6. The nested TokenSet15, TokenSet16 and
        /// TokenSet17 keep their own arrays and are not merged into this one.
        /// </summary>
        public static readonly Notification[] All = new Notification[]
        {
            Sound1,
            Sound2,
            Sound3,
            Sound4,
            Sound5,
            Sound6
        };

        public static partial class TokenSet15
        {
            /// <summary>
            /// TokenSet15 is nested in TokenSet14, but its four registrations run only when
            /// TokenSet15's own fields are first needed.
            /// </summary>
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160742010), 0.4f);
            /// <summary>
            /// The 0.26 passed by Sound2 is the only value in TokenSet15 that differs from 0.4.
            /// </summary>
            public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160742017), 0.26f);
            public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160742055), 0.4f);
            public static readonly Notification Sound4 = Logger.Instance.Register(StringTable.Get(-160742094), 0.4f);

            /// <summary>
            /// All[1] here is the 0.26 entry, because the order follows the field declarations.
            /// </summary>
            public static readonly Notification[] All = new Notification[]
            {
                Sound1,
                Sound2,
                Sound3,
                Sound4
            };
        }

        public static partial class TokenSet16
        {
            /// <summary>
            /// All three registrations in TokenSet16 pass 1, unlike its siblings TokenSet15 and
            /// TokenSet17.
            /// </summary>
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160742161), 1f);
            public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160742201), 1f);
            public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160742209), 1f);

            /// <summary>
            /// The array has three entries, with All[2] as Sound3.
            /// </summary>
            public static readonly Notification[] All = new Notification[]
            {
                Sound1,
                Sound2,
                Sound3
            };
        }

        public static partial class TokenSet17
        {
            /// <summary>
            /// Every one of the eleven registrations in TokenSet17 passes the same 0.4.
            /// </summary>
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160741553), 0.4f);
            public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160741599), 0.4f);
            public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160741612), 0.4f);
            public static readonly Notification Sound4 = Logger.Instance.Register(StringTable.Get(-160741683), 0.4f);
            public static readonly Notification Sound5 = Logger.Instance.Register(StringTable.Get(-160741722), 0.4f);
            public static readonly Notification Sound6 = Logger.Instance.Register(StringTable.Get(-160741757), 0.4f);
            public static readonly Notification Sound7 = Logger.Instance.Register(StringTable.Get(-160741767), 0.4f);
            public static readonly Notification Sound8 = Logger.Instance.Register(StringTable.Get(-160741806), 0.4f);
            public static readonly Notification Sound9 = Logger.Instance.Register(StringTable.Get(-160741882), 0.4f);
            public static readonly Notification Sound10 = Logger.Instance.Register(StringTable.Get(-160741898), 0.4f);
            public static readonly Notification Sound11 = Logger.Instance.Register(StringTable.Get(-160741972), 0.4f);

            /// <summary>
            /// The array has eleven entries, with All[10] as Sound11. This is the largest array
            /// nested under TokenSet14.
            /// </summary>
            public static readonly Notification[] All = new Notification[]
            {
                Sound1,
                Sound2,
                Sound3,
                Sound4,
                Sound5,
                Sound6,
                Sound7,
                Sound8,
                Sound9,
                Sound10,
                Sound11
            };
        }
    }

    /// <summary>
    /// TokenSet18 is a direct child of Sounds and is not partial. Its members are exactly one
    /// registration, its one-element All, and the four nested single-entry classes TokenSet19
    /// through TokenSet22.
    /// </summary>
    public static class TokenSet18
    {
        /// <summary>
        /// Reading TokenSet18.Sound1 registers only this entry. The four nested classes below wait
        /// for their own first access.
        /// </summary>
        public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160717753), 1f);

        /// <summary>
        /// This array holds only TokenSet18.Sound1. The nested classes' Sound1 fields are separate
        /// fields with separate arrays.
        /// </summary>
        public static readonly Notification[] All = new Notification[]
        {
            Sound1
        };

        /// <summary>
        /// TokenSet19 is the first of four sibling classes under TokenSet18, each with one
        /// registration and a one-element All.
        /// </summary>
        public static class TokenSet19
        {
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160717683), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1
            };
        }

        /// <summary>
        /// TokenSet20 has the same shape as TokenSet19 and is independent of it.
        /// </summary>
        public static class TokenSet20
        {
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160717717), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1
            };
        }

        /// <summary>
        /// TokenSet21 repeats the single-entry shape with its own string id.
        /// </summary>
        public static class TokenSet21
        {
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160717616), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1
            };
        }

        /// <summary>
        /// TokenSet22 is the last single-entry child of TokenSet18.
        /// </summary>
        public static class TokenSet22
        {
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160717579), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1
            };
        }
    }

    public static partial class TokenSet23
    {
        /// <summary>
        /// TokenSet23 is a direct child of Sounds, and each of its five registrations passes 1.
        /// </summary>
        public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160720374), 1f);
        public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160720410), 1f);
        public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160720439), 1f);
        public static readonly Notification Sound4 = Logger.Instance.Register(StringTable.Get(-160720450), 1f);
        public static readonly Notification Sound5 = Logger.Instance.Register(StringTable.Get(-160720490), 1f);

        /// <summary>
        /// The array has five entries, with All[4] as Sound5.
        /// </summary>
        public static readonly Notification[] All = new Notification[]
        {
            Sound1,
            Sound2,
            Sound3,
            Sound4,
            Sound5
        };
    }

    public static partial class TokenSet24
    {
        /// <summary>
        /// TokenSet24 registers four entries itself and encloses TokenSet25 and TokenSet28 through
        /// TokenSet31, each of which initializes separately.
        /// </summary>
        public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160715240), 1f);
        public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160715280), 1f);
        public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160715352), 1f);
        public static readonly Notification Sound4 = Logger.Instance.Register(StringTable.Get(-160715390), 1f);

        /// <summary>
        /// The array has four entries, with All[3] as Sound4. It does not reach into the nested
        /// classes below.
        /// </summary>
        public static readonly Notification[] All = new Notification[]
        {
            Sound1,
            Sound2,
            Sound3,
            Sound4
        };

        public static partial class TokenSet25
        {
            /// <summary>
            /// TokenSet25 has one registration of its own. TokenSet26 and TokenSet27, nested inside
            /// it, each add three more in their own arrays.
            /// </summary>
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160714925), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1
            };

            /// <summary>
            /// TokenSet26 sits two levels below TokenSet24. Reading it does not initialize
            /// TokenSet25 or TokenSet24.
            /// </summary>
            public static class TokenSet26
            {
                public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160714823), 1f);
                public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160714857), 1f);
                public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160714891), 1f);

                /// <summary>
                /// The array has three entries, with All[2] as Sound3.
                /// </summary>
                public static readonly Notification[] All = new Notification[]
                {
                    Sound1,
                    Sound2,
                    Sound3
                };
            }

            /// <summary>
            /// TokenSet27 is a sibling of TokenSet26 under TokenSet25 and has the same three-entry
            /// shape.
            /// </summary>
            public static class TokenSet27
            {
                /// <summary>
                /// The order of the string ids plays no part in the array below, which takes its
                /// order only from the field declarations.
                /// </summary>
                public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160718817), 1f);
                public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160714755), 1f);
                public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160714789), 1f);

                public static readonly Notification[] All = new Notification[]
                {
                    Sound1,
                    Sound2,
                    Sound3
                };
            }
        }

        /// <summary>
        /// TokenSet28 is a single-entry child of TokenSet24.
        /// </summary>
        public static class TokenSet28
        {
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160715126), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1
            };
        }

        public static partial class TokenSet29
        {
            /// <summary>
            /// TokenSet29 registers three entries, each passing 1.
            /// </summary>
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160715159), 1f);
            public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160715198), 1f);
            public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160715201), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1,
                Sound2,
                Sound3
            };
        }

        public static partial class TokenSet30
        {
            /// <summary>
            /// TokenSet30 has the same three-entry shape as TokenSet29 but separate ids and
            /// separate initialization.
            /// </summary>
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160714957), 1f);
            public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160714992), 1f);
            public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160715023), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1,
                Sound2,
                Sound3
            };
        }

        /// <summary>
        /// TokenSet31 is the last single-entry child of TokenSet24.
        /// </summary>
        public static class TokenSet31
        {
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160715090), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1
            };
        }
    }

    public static partial class TokenSet32
    {
        /// <summary>
        /// TokenSet32 registers two entries of its own and encloses the largest group of nested
        /// classes in this file, TokenSet33 through TokenSet67.
        /// </summary>
        public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160741463), 1f);
        public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160741480), 1f);

        /// <summary>
        /// The array has two entries and covers only TokenSet32's own fields, none from its nested
        /// classes.
        /// </summary>
        public static readonly Notification[] All = new Notification[]
        {
            Sound1,
            Sound2
        };

        /// <summary>
        /// TokenSet33 is a four-entry child of TokenSet32. Reading it does not register
        /// TokenSet32.Sound1 or Sound2.
        /// </summary>
        public static class TokenSet33
        {
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160714414), 1f);
            public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160714489), 1f);
            public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160714504), 1f);
            public static readonly Notification Sound4 = Logger.Instance.Register(StringTable.Get(-160714579), 1f);

            /// <summary>
            /// The array has four entries, with All[3] as Sound4.
            /// </summary>
            public static readonly Notification[] All = new Notification[]
            {
                Sound1,
                Sound2,
                Sound3,
                Sound4
            };
        }

        /// <summary>
        /// TokenSet34 repeats the four-entry shape with its own ids.
        /// </summary>
        public static class TokenSet34
        {
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160712473), 1f);
            public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160712488), 1f);
            public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160712563), 1f);
            public static readonly Notification Sound4 = Logger.Instance.Register(StringTable.Get(-160712605), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1,
                Sound2,
                Sound3,
                Sound4
            };
        }

        /// <summary>
        /// TokenSet35 holds three registrations.
        /// </summary>
        public static class TokenSet35
        {
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160713084), 1f);
            public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160713097), 1f);
            public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160713176), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1,
                Sound2,
                Sound3
            };
        }

        /// <summary>
        /// TokenSet36 holds two registrations, so its All has length 2.
        /// </summary>
        public static class TokenSet36
        {
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160715823), 1f);
            public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160715903), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1,
                Sound2
            };
        }

        public static partial class TokenSet37
        {
            public static partial class TokenSet38
            {
                /// <summary>
                /// TokenSet38 is nested in TokenSet37, which declares no registrations of its own
                /// in this declaration. The path is Sounds.TokenSet32.TokenSet37.TokenSet38.Sound1.
                /// </summary>
                public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160711299), 1f);

                /// <summary>
                /// This is a one-element array, with All[0] as Sound1.
                /// </summary>
                public static readonly Notification[] All = new Notification[]
                {
                    Sound1
                };
            }

            /// <summary>
            /// TokenSet39 is the second class under TokenSet37 and holds five registrations.
            /// </summary>
            public static class TokenSet39
            {
                public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160711076), 1f);
                public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160711119), 1f);
                public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160711198), 1f);
                public static readonly Notification Sound4 = Logger.Instance.Register(StringTable.Get(-160711209), 1f);
                public static readonly Notification Sound5 = Logger.Instance.Register(StringTable.Get(-160711288), 1f);

                /// <summary>
                /// The array has five entries, with All[4] as Sound5.
                /// </summary>
                public static readonly Notification[] All = new Notification[]
                {
                    Sound1,
                    Sound2,
                    Sound3,
                    Sound4,
                    Sound5
                };
            }
        }

        /// <summary>
        /// TokenSet40 holds five registrations, each passing 1.
        /// </summary>
        public static class TokenSet40
        {
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160711705), 1f);
            public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160711763), 1f);
            public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160711782), 1f);
            public static readonly Notification Sound4 = Logger.Instance.Register(StringTable.Get(-160711865), 1f);
            public static readonly Notification Sound5 = Logger.Instance.Register(StringTable.Get(-160711888), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1,
                Sound2,
                Sound3,
                Sound4,
                Sound5
            };
        }

        /// <summary>
        /// TokenSet41 holds three registrations.
        /// </summary>
        public static class TokenSet41
        {
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160711541), 1f);
            public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160711602), 1f);
            public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160711617), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1,
                Sound2,
                Sound3
            };
        }

        /// <summary>
        /// TokenSet42 holds three registrations with its own ids.
        /// </summary>
        public static class TokenSet42
        {
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160715545), 1f);
            public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160715603), 1f);
            public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160715623), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1,
                Sound2,
                Sound3
            };
        }

        /// <summary>
        /// TokenSet43 holds three registrations.
        /// </summary>
        public static class TokenSet43
        {
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160711943), 1f);
            public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160712025), 1f);
            public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160712081), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1,
                Sound2,
                Sound3
            };
        }

        /// <summary>
        /// TokenSet44 holds four registrations.
        /// </summary>
        public static class TokenSet44
        {
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160713193), 1f);
            public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160713273), 1f);
            public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160713286), 1f);
            public static readonly Notification Sound4 = Logger.Instance.Register(StringTable.Get(-160713365), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1,
                Sound2,
                Sound3,
                Sound4
            };
        }

        /// <summary>
        /// TokenSet45 holds three registrations.
        /// </summary>
        public static class TokenSet45
        {
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160712101), 1f);
            public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160712183), 1f);
            public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160712206), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1,
                Sound2,
                Sound3
            };
        }

        /// <summary>
        /// TokenSet46 holds four registrations.
        /// </summary>
        public static class TokenSet46
        {
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160712281), 1f);
            public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160712299), 1f);
            public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160712381), 1f);
            public static readonly Notification Sound4 = Logger.Instance.Register(StringTable.Get(-160712398), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1,
                Sound2,
                Sound3,
                Sound4
            };
        }

        public static partial class TokenSet47
        {
            public static partial class TokenSet48
            {
                /// <summary>
                /// TokenSet48 is nested in TokenSet47, which has no fields in this declaration. Its
                /// four registrations run on TokenSet48's own initialization.
                /// </summary>
                public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160713710), 1f);
                public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160713761), 1f);
                public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160713848), 1f);
                public static readonly Notification Sound4 = Logger.Instance.Register(StringTable.Get(-160713867), 1f);

                /// <summary>
                /// The array has four entries, with All[3] as Sound4.
                /// </summary>
                public static readonly Notification[] All = new Notification[]
                {
                    Sound1,
                    Sound2,
                    Sound3,
                    Sound4
                };
            }

            /// <summary>
            /// TokenSet49 is a four-entry sibling of TokenSet48 under TokenSet47.
            /// </summary>
            public static class TokenSet49
            {
                public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160713922), 1f);
                public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160714008), 1f);
                public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160714030), 1f);
                public static readonly Notification Sound4 = Logger.Instance.Register(StringTable.Get(-160714084), 1f);

                public static readonly Notification[] All = new Notification[]
                {
                    Sound1,
                    Sound2,
                    Sound3,
                    Sound4
                };
            }
        }

        /// <summary>
        /// TokenSet50 holds four registrations and is a direct child of TokenSet32.
        /// </summary>
        public static class TokenSet50
        {
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160713382), 1f);
            public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160713462), 1f);
            public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160713476), 1f);
            public static readonly Notification Sound4 = Logger.Instance.Register(StringTable.Get(-160713517), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1,
                Sound2,
                Sound3,
                Sound4
            };
        }

        public static partial class TokenSet51
        {
            /// <summary>
            /// TokenSet51 has one registration of its own and encloses TokenSet52 through
            /// TokenSet55.
            /// </summary>
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160712791), 1f);

            /// <summary>
            /// This one-element array holds only TokenSet51.Sound1. The four nested classes keep
            /// their own arrays.
            /// </summary>
            public static readonly Notification[] All = new Notification[]
            {
                Sound1
            };

            /// <summary>
            /// TokenSet52 holds five registrations under TokenSet51.
            /// </summary>
            public static class TokenSet52
            {
                public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160716198), 1f);
                public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160716273), 1f);
                public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160716320), 1f);
                public static readonly Notification Sound4 = Logger.Instance.Register(StringTable.Get(-160716331), 1f);
                public static readonly Notification Sound5 = Logger.Instance.Register(StringTable.Get(-160716410), 1f);

                /// <summary>
                /// The array has five entries, with All[4] as Sound5.
                /// </summary>
                public static readonly Notification[] All = new Notification[]
                {
                    Sound1,
                    Sound2,
                    Sound3,
                    Sound4,
                    Sound5
                };
            }

            public static partial class TokenSet53
            {
                /// <summary>
                /// TokenSet53 holds six registrations, the most of any class under TokenSet51.
                /// </summary>
                public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160715954), 1f);
                public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160716000), 1f);
                public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160716014), 1f);
                public static readonly Notification Sound4 = Logger.Instance.Register(StringTable.Get(-160716092), 1f);
                public static readonly Notification Sound5 = Logger.Instance.Register(StringTable.Get(-160716106), 1f);
                public static readonly Notification Sound6 = Logger.Instance.Register(StringTable.Get(-160716184), 1f);

                /// <summary>
                /// The array has six entries, with All[5] as Sound6.
                /// </summary>
                public static readonly Notification[] All = new Notification[]
                {
                    Sound1,
                    Sound2,
                    Sound3,
                    Sound4,
                    Sound5,
                    Sound6
                };
            }

            public static partial class TokenSet54
            {
                /// <summary>
                /// All four registrations in TokenSet54 pass 2, unlike its siblings under
                /// TokenSet51, which pass 1.
                /// </summary>
                public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160716703), 2f);
                public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160716717), 2f);
                public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160716795), 2f);
                public static readonly Notification Sound4 = Logger.Instance.Register(StringTable.Get(-160712713), 2f);

                /// <summary>
                /// The array has four entries, all of them registered with 2.
                /// </summary>
                public static readonly Notification[] All = new Notification[]
                {
                    Sound1,
                    Sound2,
                    Sound3,
                    Sound4
                };
            }

            /// <summary>
            /// TokenSet55 is the last four-entry class under TokenSet51.
            /// </summary>
            public static class TokenSet55
            {
                public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160716421), 1f);
                public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160716484), 1f);
                public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160716575), 1f);
                public static readonly Notification Sound4 = Logger.Instance.Register(StringTable.Get(-160716639), 1f);

                public static readonly Notification[] All = new Notification[]
                {
                    Sound1,
                    Sound2,
                    Sound3,
                    Sound4
                };
            }
        }

        /// <summary>
        /// TokenSet56 holds four registrations.
        /// </summary>
        public static class TokenSet56
        {
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160710691), 1f);
            public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160710778), 1f);
            public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160710795), 1f);
            public static readonly Notification Sound4 = Logger.Instance.Register(StringTable.Get(-160710873), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1,
                Sound2,
                Sound3,
                Sound4
            };
        }

        /// <summary>
        /// TokenSet57 holds four registrations with its own ids.
        /// </summary>
        public static class TokenSet57
        {
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160710888), 1f);
            public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160710965), 1f);
            public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160710982), 1f);
            public static readonly Notification Sound4 = Logger.Instance.Register(StringTable.Get(-160711059), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1,
                Sound2,
                Sound3,
                Sound4
            };
        }

        public static partial class TokenSet58
        {
            /// <summary>
            /// TokenSet59 is nested in TokenSet58, which has no fields in this declaration, and
            /// holds three registrations.
            /// </summary>
            public static class TokenSet59
            {
                public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160714594), 1f);
                public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160714638), 1f);
                public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160714690), 1f);

                public static readonly Notification[] All = new Notification[]
                {
                    Sound1,
                    Sound2,
                    Sound3
                };
            }

            public static partial class TokenSet60
            {
                /// <summary>
                /// TokenSet60 is a single-entry sibling of TokenSet59.
                /// </summary>
                public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160710676), 1f);

                public static readonly Notification[] All = new Notification[]
                {
                    Sound1
                };
            }
        }

        /// <summary>
        /// TokenSet61 holds three registrations.
        /// </summary>
        public static class TokenSet61
        {
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160712618), 1f);
            public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160712694), 1f);
            public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160741382), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1,
                Sound2,
                Sound3
            };
        }

        /// <summary>
        /// TokenSet62 holds four registrations.
        /// </summary>
        public static class TokenSet62
        {
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160712810), 1f);
            public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160712867), 1f);
            public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160712959), 1f);
            public static readonly Notification Sound4 = Logger.Instance.Register(StringTable.Get(-160713017), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1,
                Sound2,
                Sound3,
                Sound4
            };
        }

        /// <summary>
        /// TokenSet63 holds three registrations.
        /// </summary>
        public static class TokenSet63
        {
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160714170), 1f);
            public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160714181), 1f);
            public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160714262), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1,
                Sound2,
                Sound3
            };
        }

        /// <summary>
        /// TokenSet64 holds three registrations.
        /// </summary>
        public static class TokenSet64
        {
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160714273), 1f);
            public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160714354), 1f);
            public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160714400), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1,
                Sound2,
                Sound3
            };
        }

        /// <summary>
        /// TokenSet65 holds three registrations.
        /// </summary>
        public static class TokenSet65
        {
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160715710), 1f);
            public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160715721), 1f);
            public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160715804), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1,
                Sound2,
                Sound3
            };
        }

        /// <summary>
        /// TokenSet66 holds four registrations.
        /// </summary>
        public static class TokenSet66
        {
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160711380), 1f);
            public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160711421), 1f);
            public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160711432), 1f);
            public static readonly Notification Sound4 = Logger.Instance.Register(StringTable.Get(-160711470), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1,
                Sound2,
                Sound3,
                Sound4
            };
        }

        /// <summary>
        /// TokenSet67 is the last class nested in TokenSet32 and holds three registrations.
        /// </summary>
        public static class TokenSet67
        {
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160713598), 1f);
            public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160713611), 1f);
            public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160713694), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1,
                Sound2,
                Sound3
            };
        }
    }

    public static partial class TokenSet68
    {
        /// <summary>
        /// Each of the twenty-eight registrations in TokenSet68 passes 1.
        /// </summary>
        public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160719312), 1f);
        public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160719343), 1f);
        public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160719423), 1f);
        public static readonly Notification Sound4 = Logger.Instance.Register(StringTable.Get(-160719430), 1f);
        public static readonly Notification Sound5 = Logger.Instance.Register(StringTable.Get(-160719464), 1f);
        public static readonly Notification Sound6 = Logger.Instance.Register(StringTable.Get(-160719503), 1f);
        public static readonly Notification Sound7 = Logger.Instance.Register(StringTable.Get(-160719578), 1f);
        public static readonly Notification Sound8 = Logger.Instance.Register(StringTable.Get(-160719586), 1f);
        public static readonly Notification Sound9 = Logger.Instance.Register(StringTable.Get(-160719619), 1f);
        public static readonly Notification Sound10 = Logger.Instance.Register(StringTable.Get(-160719656), 1f);
        public static readonly Notification Sound11 = Logger.Instance.Register(StringTable.Get(-160719692), 1f);
        public static readonly Notification Sound12 = Logger.Instance.Register(StringTable.Get(-160719761), 1f);
        public static readonly Notification Sound13 = Logger.Instance.Register(StringTable.Get(-160719798), 1f);
        public static readonly Notification Sound14 = Logger.Instance.Register(StringTable.Get(-160719832), 1f);
        public static readonly Notification Sound15 = Logger.Instance.Register(StringTable.Get(-160719865), 1f);
        public static readonly Notification Sound16 = Logger.Instance.Register(StringTable.Get(-160719902), 1f);
        public static readonly Notification Sound17 = Logger.Instance.Register(StringTable.Get(-160719910), 1f);
        public static readonly Notification Sound18 = Logger.Instance.Register(StringTable.Get(-160719950), 1f);
        public static readonly Notification Sound19 = Logger.Instance.Register(StringTable.Get(-160720020), 1f);
        public static readonly Notification Sound20 = Logger.Instance.Register(StringTable.Get(-160720015), 1f);
        public static readonly Notification Sound21 = Logger.Instance.Register(StringTable.Get(-160720086), 1f);
        public static readonly Notification Sound22 = Logger.Instance.Register(StringTable.Get(-160720122), 1f);
        public static readonly Notification Sound23 = Logger.Instance.Register(StringTable.Get(-160720151), 1f);
        public static readonly Notification Sound24 = Logger.Instance.Register(StringTable.Get(-160720183), 1f);
        public static readonly Notification Sound25 = Logger.Instance.Register(StringTable.Get(-160720223), 1f);
        public static readonly Notification Sound26 = Logger.Instance.Register(StringTable.Get(-160720230), 1f);
        public static readonly Notification Sound27 = Logger.Instance.Register(StringTable.Get(-160720272), 1f);
        public static readonly Notification Sound28 = Logger.Instance.Register(StringTable.Get(-160720339), 1f);

        /// <summary>
        /// The array has twenty-eight entries in declaration order: All[0] is Sound1 and All[27] is
        /// Sound28. TokenSet69 and TokenSet70 are not included.
        /// </summary>
        public static readonly Notification[] All = new Notification[]
        {
            Sound1,
            Sound2,
            Sound3,
            Sound4,
            Sound5,
            Sound6,
            Sound7,
            Sound8,
            Sound9,
            Sound10,
            Sound11,
            Sound12,
            Sound13,
            Sound14,
            Sound15,
            Sound16,
            Sound17,
            Sound18,
            Sound19,
            Sound20,
            Sound21,
            Sound22,
            Sound23,
            Sound24,
            Sound25,
            Sound26,
            Sound27,
            Sound28
        };

        /// <summary>
        /// TokenSet69 is a single-entry child of TokenSet68.
        /// </summary>
        public static class TokenSet69
        {
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160719238), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1
            };
        }

        public static partial class TokenSet70
        {
            /// <summary>
            /// TokenSet70 is the second single-entry child of TokenSet68.
            /// </summary>
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160719273), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1
            };
        }
    }

    public static partial class TokenSet71
    {
        /// <summary>
        /// TokenSet71 registers three entries and encloses TokenSet72.
        /// </summary>
        public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160723898), 1f);
        public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160723932), 1f);
        public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160723964), 1f);

        public static readonly Notification[] All = new Notification[]
        {
            Sound1,
            Sound2,
            Sound3
        };

        public static partial class TokenSet72
        {
            /// <summary>
            /// TokenSet72 holds four registrations under TokenSet71.
            /// </summary>
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160723738), 1f);
            public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160723746), 1f);
            public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160723786), 1f);
            public static readonly Notification Sound4 = Logger.Instance.Register(StringTable.Get(-160723858), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1,
                Sound2,
                Sound3,
                Sound4
            };
        }
    }

    public static partial class TokenSet73
    {
        /// <summary>
        /// TokenSet73 registers five entries and encloses TokenSet74 and TokenSet77.
        /// </summary>
        public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160719091), 1f);
        public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160719088), 1f);
        public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160719156), 1f);
        public static readonly Notification Sound4 = Logger.Instance.Register(StringTable.Get(-160719192), 1f);
        public static readonly Notification Sound5 = Logger.Instance.Register(StringTable.Get(-160719229), 1f);

        public static readonly Notification[] All = new Notification[]
        {
            Sound1,
            Sound2,
            Sound3,
            Sound4,
            Sound5
        };

        public static partial class TokenSet74
        {
            /// <summary>
            /// TokenSet74 holds twenty-six registrations of its own and also encloses TokenSet75
            /// and TokenSet76.
            /// </summary>
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160721903), 1f);
            public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160721984), 1f);
            public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160721998), 1f);
            public static readonly Notification Sound4 = Logger.Instance.Register(StringTable.Get(-160722072), 1f);
            public static readonly Notification Sound5 = Logger.Instance.Register(StringTable.Get(-160722082), 1f);
            public static readonly Notification Sound6 = Logger.Instance.Register(StringTable.Get(-160722128), 1f);
            public static readonly Notification Sound7 = Logger.Instance.Register(StringTable.Get(-160722203), 1f);
            public static readonly Notification Sound8 = Logger.Instance.Register(StringTable.Get(-160722216), 1f);
            public static readonly Notification Sound9 = Logger.Instance.Register(StringTable.Get(-160722292), 1f);
            public static readonly Notification Sound10 = Logger.Instance.Register(StringTable.Get(-160722334), 1f);
            public static readonly Notification Sound11 = Logger.Instance.Register(StringTable.Get(-160722345), 1f);
            public static readonly Notification Sound12 = Logger.Instance.Register(StringTable.Get(-160722423), 1f);
            public static readonly Notification Sound13 = Logger.Instance.Register(StringTable.Get(-160722433), 1f);
            public static readonly Notification Sound14 = Logger.Instance.Register(StringTable.Get(-160722478), 1f);
            public static readonly Notification Sound15 = Logger.Instance.Register(StringTable.Get(-160722547), 1f);
            public static readonly Notification Sound16 = Logger.Instance.Register(StringTable.Get(-160722592), 1f);
            public static readonly Notification Sound17 = Logger.Instance.Register(StringTable.Get(-160722608), 1f);
            public static readonly Notification Sound18 = Logger.Instance.Register(StringTable.Get(-160722677), 1f);
            public static readonly Notification Sound19 = Logger.Instance.Register(StringTable.Get(-160722720), 1f);
            public static readonly Notification Sound20 = Logger.Instance.Register(StringTable.Get(-160722726), 1f);
            public static readonly Notification Sound21 = Logger.Instance.Register(StringTable.Get(-160722801), 1f);
            public static readonly Notification Sound22 = Logger.Instance.Register(StringTable.Get(-160722820), 1f);
            public static readonly Notification Sound23 = Logger.Instance.Register(StringTable.Get(-160722897), 1f);
            public static readonly Notification Sound24 = Logger.Instance.Register(StringTable.Get(-160722942), 1f);
            public static readonly Notification Sound25 = Logger.Instance.Register(StringTable.Get(-160718862), 1f);
            public static readonly Notification Sound26 = Logger.Instance.Register(StringTable.Get(-160718936), 1f);

            /// <summary>
            /// The array has twenty-six entries, with All[25] as Sound26. The entries of TokenSet75
            /// and TokenSet76 stay in their own arrays.
            /// </summary>
            public static readonly Notification[] All = new Notification[]
            {
                Sound1,
                Sound2,
                Sound3,
                Sound4,
                Sound5,
                Sound6,
                Sound7,
                Sound8,
                Sound9,
                Sound10,
                Sound11,
                Sound12,
                Sound13,
                Sound14,
                Sound15,
                Sound16,
                Sound17,
                Sound18,
                Sound19,
                Sound20,
                Sound21,
                Sound22,
                Sound23,
                Sound24,
                Sound25,
                Sound26
            };

            public static partial class TokenSet75
            {
                /// <summary>
                /// TokenSet75 holds three registrations, three levels below Sounds.
                /// </summary>
                public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160721644), 1f);
                public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160721720), 1f);
                public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160721732), 1f);

                public static readonly Notification[] All = new Notification[]
                {
                    Sound1,
                    Sound2,
                    Sound3
                };
            }

            public static partial class TokenSet76
            {
                /// <summary>
                /// TokenSet76 is a three-entry sibling of TokenSet75.
                /// </summary>
                public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160721776), 1f);
                public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160721849), 1f);
                public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160721862), 1f);

                public static readonly Notification[] All = new Notification[]
                {
                    Sound1,
                    Sound2,
                    Sound3
                };
            }
        }

        public static partial class TokenSet77
        {
            /// <summary>
            /// TokenSet77 holds three registrations under TokenSet73.
            /// </summary>
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160718973), 1f);
            public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160718983), 1f);
            public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160719021), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1,
                Sound2,
                Sound3
            };
        }
    }

    public static partial class TokenSet78
    {
        /// <summary>
        /// TokenSet78 holds six registrations, each passing 1.
        /// </summary>
        public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160718618), 1f);
        public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160718656), 1f);
        public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160718661), 1f);
        public static readonly Notification Sound4 = Logger.Instance.Register(StringTable.Get(-160718703), 1f);
        public static readonly Notification Sound5 = Logger.Instance.Register(StringTable.Get(-160718770), 1f);
        public static readonly Notification Sound6 = Logger.Instance.Register(StringTable.Get(-160718809), 1f);

        public static readonly Notification[] All = new Notification[]
        {
            Sound1,
            Sound2,
            Sound3,
            Sound4,
            Sound5,
            Sound6
        };
    }

    public static partial class TokenSet79
    {
        /// <summary>
        /// TokenSet79 holds four registrations.
        /// </summary>
        public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160715421), 1f);
        public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160715451), 1f);
        public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160715484), 1f);
        public static readonly Notification Sound4 = Logger.Instance.Register(StringTable.Get(-160715516), 1f);

        public static readonly Notification[] All = new Notification[]
        {
            Sound1,
            Sound2,
            Sound3,
            Sound4
        };
    }

    /// <summary>
    /// TokenSet80 is not partial. Its members are exactly one registration and a one-element All.
    /// </summary>
    public static class TokenSet80
    {
        public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160720523), 1f);

        public static readonly Notification[] All = new Notification[]
        {
            Sound1
        };
    }

    public static partial class TokenSet81
    {
        /// <summary>
        /// TokenSet81 registers nine entries and encloses TokenSet82 through TokenSet89.
        /// </summary>
        public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160717151), 1f);
        public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160717160), 1f);
        public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160717236), 1f);
        public static readonly Notification Sound4 = Logger.Instance.Register(StringTable.Get(-160717270), 1f);
        public static readonly Notification Sound5 = Logger.Instance.Register(StringTable.Get(-160717309), 1f);
        public static readonly Notification Sound6 = Logger.Instance.Register(StringTable.Get(-160717335), 1f);
        public static readonly Notification Sound7 = Logger.Instance.Register(StringTable.Get(-160717376), 1f);
        public static readonly Notification Sound8 = Logger.Instance.Register(StringTable.Get(-160717381), 1f);
        public static readonly Notification Sound9 = Logger.Instance.Register(StringTable.Get(-160717420), 1f);

        /// <summary>
        /// The array has nine entries, with All[8] as Sound9.
        /// </summary>
        public static readonly Notification[] All = new Notification[]
        {
            Sound1,
            Sound2,
            Sound3,
            Sound4,
            Sound5,
            Sound6,
            Sound7,
            Sound8,
            Sound9
        };

        public static partial class TokenSet82
        {
            /// <summary>
            /// Both registrations in TokenSet82 pass 0.5.
            /// </summary>
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160720676), 0.5f);
            public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160720716), 0.5f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1,
                Sound2
            };
        }

        public static partial class TokenSet83
        {
            /// <summary>
            /// TokenSet83 holds three registrations.
            /// </summary>
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160720788), 1f);
            public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160720829), 1f);
            public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160720842), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1,
                Sound2,
                Sound3
            };
        }

        public static partial class TokenSet84
        {
            /// <summary>
            /// TokenSet84 holds one registration.
            /// </summary>
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160717085), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1
            };
        }

        public static partial class TokenSet85
        {
            /// <summary>
            /// TokenSet85 holds one registration.
            /// </summary>
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160716931), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1
            };
        }

        public static partial class TokenSet86
        {
            /// <summary>
            /// TokenSet86 holds three registrations.
            /// </summary>
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160720602), 1f);
            public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160720636), 1f);
            public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160720672), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1,
                Sound2,
                Sound3
            };
        }

        /// <summary>
        /// TokenSet87 is not partial. Its members are exactly one registration and a one-element
        /// All.
        /// </summary>
        public static class TokenSet87
        {
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160717117), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1
            };
        }

        public static partial class TokenSet88
        {
            /// <summary>
            /// TokenSet88 holds three registrations.
            /// </summary>
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160716963), 1f);
            public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160716993), 1f);
            public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160717055), 1f);

            public static readonly Notification[] All = new Notification[]
            {
                Sound1,
                Sound2,
                Sound3
            };
        }

        public static partial class TokenSet89
        {
            /// <summary>
            /// TokenSet89 is the last class in this file and holds three registrations.
            /// </summary>
            public static readonly Notification Sound1 = Logger.Instance.Register(StringTable.Get(-160716819), 1f);
            public static readonly Notification Sound2 = Logger.Instance.Register(StringTable.Get(-160716835), 1f);
            public static readonly Notification Sound3 = Logger.Instance.Register(StringTable.Get(-160716915), 1f);

            /// <summary>
            /// The array has three entries, with All[2] as Sound3.
            /// </summary>
            public static readonly Notification[] All = new Notification[]
            {
                Sound1,
                Sound2,
                Sound3
            };
        }
    }
}
