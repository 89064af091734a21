internal static partial class FieldRegistry
{
	/// <summary>
	/// TokenSlot01 opens a block of mutable static slots of three types: Token, Descriptor and
	/// Provider. None of them has an initializer or is readonly, so each starts at the default
	/// value of its type and keeps it until code inside FieldRegistry, in any part of this partial
	/// class, assigns it. Because they are static, each slot holds one value shared by every caller
	/// on every thread, and no locking is shown around reads or writes.
	/// </summary>
	private static Token TokenSlot01;

	private static Token TokenSlot02;

	private static Token TokenSlot03;

	/// <summary>
	/// TokenSlot04 and TokenSlot05 sit on adjacent lines without a blank line between them, but
	/// they are still two independent fields. Assigning one has no effect on the other.
	/// </summary>
	private static Token TokenSlot04;
	private static Token TokenSlot05;

	private static Token TokenSlot06;

	private static Token TokenSlot07;

	private static Token TokenSlot08;

	private static Token TokenSlot09;

	private static Token TokenSlot10;

	private static Token TokenSlot11;

	/// <summary>
	/// DescriptorSlot01 is the first Descriptor field. Descriptor fields are interleaved with the
	/// Token and Provider fields. None of them has an initializer, so the order of these
	/// declarations has no effect at runtime, and moving a slot within the list changes nothing.
	/// </summary>
	private static Descriptor DescriptorSlot01;

	/// <summary>
	/// ProviderSlot01 is the first Provider slot. Like every slot in this block, it may be
	/// reassigned at any time by code in the class, so a value read from it is only as current as
	/// the last write.
	/// </summary>
	private static Provider ProviderSlot01;

	private static Token TokenSlot12;

	private static Provider ProviderSlot02;

	private static Token TokenSlot13;

	private static Provider ProviderSlot03;

	private static Token TokenSlot14;

	private static Descriptor DescriptorSlot02;

	private static Token TokenSlot15;

	private static Provider ProviderSlot04;

	private static Token TokenSlot16;

	private static Provider ProviderSlot05;

	private static Token TokenSlot17;

	private static Descriptor DescriptorSlot03;

	private static Descriptor DescriptorSlot04;

	private static Provider ProviderSlot06;

	private static Descriptor DescriptorSlot05;

	private static Provider ProviderSlot07;

	/// <summary>
	/// TokenSlot18 follows the same rules as every other slot here. If Token is a reference type,
	/// reading it before any assignment yields null, so code that dereferences it must assign it
	/// first.
	/// </summary>
	private static Token TokenSlot18;

	private static Descriptor DescriptorSlot06;

	private static Descriptor DescriptorSlot07;

	private static Token TokenSlot19;

	private static Token TokenSlot20;

	private static Token TokenSlot21;

	private static Token TokenSlot22;

	private static Token TokenSlot23;

	private static Token TokenSlot24;

	private static Token TokenSlot25;

	private static Descriptor DescriptorSlot08;

	private static Provider ProviderSlot08;

	private static Token TokenSlot26;

	private static Token TokenSlot27;

	private static Token TokenSlot28;

	private static Token TokenSlot29;

	private static Token TokenSlot30;

	private static Descriptor DescriptorSlot09;

	private static Provider ProviderSlot09;

	private static Descriptor DescriptorSlot10;

	private static Token TokenSlot31;

	private static Provider ProviderSlot10;

	private static Token TokenSlot32;

	private static Token TokenSlot33;

	private static Descriptor DescriptorSlot11;

	private static Token TokenSlot34;

	private static Descriptor DescriptorSlot12;

	private static Provider ProviderSlot11;

	private static Provider ProviderSlot12;

	private static Token TokenSlot35;

	private static Token TokenSlot36;

	private static Token TokenSlot37;

	private static Token TokenSlot38;

	private static Token TokenSlot39;

	private static Token TokenSlot40;

	private static Token TokenSlot41;

	private static Token TokenSlot42;

	private static Provider ProviderSlot13;

	private static Token TokenSlot43;

	private static Provider ProviderSlot14;

	private static Token TokenSlot44;

	private static Token TokenSlot45;

	private static Token TokenSlot46;

	private static Token TokenSlot47;

	private static Token TokenSlot48;

	private static Descriptor DescriptorSlot13;

	private static Token TokenSlot49;

	private static Provider ProviderSlot15;

	private static Token TokenSlot50;

	/// <summary>
	/// DescriptorSlot14 and DescriptorSlot15 close the mutable slot block. No initializer further
	/// down touches any slot, so type initialization leaves all of them at their defaults.
	/// </summary>
	private static Descriptor DescriptorSlot14;

	private static Descriptor DescriptorSlot15;

	/// <summary>
	/// SourceSelectorA is the first of 13 delegate fields. Each is declared without an initializer,
	/// so it is null until assigned. Invoking one while it is null throws NullReferenceException,
	/// so any code that calls a delegate field must make sure it has been set first.
	/// SourceSelectorA maps an ItemBinding to a UnitView.
	/// </summary>
	private static System.Func<ItemBinding, UnitView> SourceSelectorA;

	/// <summary>
	/// EntryFilterA is a predicate over PlacementOptions. It returns true or false for each options
	/// value it is given. Like the other delegate fields, it is static, so one assignment changes
	/// the behaviour for every caller.
	/// </summary>
	private static System.Func<PlacementOptions, bool> EntryFilterA;

	/// <summary>
	/// SourceSelectorB, C, D and E share SourceSelectorA's signature, ItemBinding to UnitView. Any
	/// of them can hold a different delegate, and they are independent fields, so assigning one
	/// never sets another.
	/// </summary>
	private static System.Func<ItemBinding, UnitView> SourceSelectorB;

	private static System.Func<ItemBinding, UnitView> SourceSelectorC;

	private static System.Func<ItemBinding, UnitView> SourceSelectorD;

	/// <summary>
	/// RecordFilterA tests a BoardUnit. ResultFilterA, on the next field, tests a UnitView. Both
	/// are plain bool predicates with no default, so each must be assigned before it is invoked.
	/// </summary>
	private static System.Func<BoardUnit, bool> RecordFilterA;

	private static System.Func<UnitView, bool> ResultFilterA;

	/// <summary>
	/// FilterSlot01 is the only delegate field whose input is a PinRecord. It is a bool predicate
	/// and is null until assigned.
	/// </summary>
	private static System.Func<PinRecord, bool> FilterSlot01;

	private static System.Func<ItemBinding, UnitView> SourceSelectorE;

	/// <summary>
	/// RecordFilterB and ResultFilterB repeat the BoardUnit and UnitView predicate signatures of
	/// RecordFilterA and ResultFilterA. They are separate fields and can hold different predicates.
	/// </summary>
	private static System.Func<BoardUnit, bool> RecordFilterB;

	private static System.Func<UnitView, bool> ResultFilterB;

	/// <summary>
	/// RecordOrderA computes an int from a BoardUnit, and ResultOrderA computes an int from a
	/// UnitView. Nothing here fixes what number either one returns. They are unset until assigned,
	/// like the other delegates.
	/// </summary>
	private static System.Func<BoardUnit, int> RecordOrderA;

	private static System.Func<UnitView, int> ResultOrderA;

	/// <summary>
	/// Entry001 starts the 265 readonly Unit fields that run to the end of the class. Each one
	/// calls new Unit() separately, so no two fields are given the same instance. Within this part,
	/// the runtime runs these initializers in textual order as part of type initialization, before
	/// any of them can be used. Because they are readonly, none can be reassigned after
	/// initialization, so references read from them stay stable for the life of the process.
	/// </summary>
	public static readonly Unit Entry001 = new Unit();

	public static readonly Unit Entry002 = new Unit();

	public static readonly Unit Entry003 = new Unit();

	public static readonly Unit Entry004 = new Unit();

	public static readonly Unit Entry005 = new Unit();

	public static readonly Unit Entry006 = new Unit();

	public static readonly Unit Entry007 = new Unit();

	/// <summary>
	/// Entry008 is private, unlike most entries. It can only be reached from code inside
	/// FieldRegistry, in any of its partial parts, so making it public or removing it affects only
	/// that class. Public entries are still limited to this assembly, because the class itself is
	/// internal.
	/// </summary>
	private static readonly Unit Entry008 = new Unit();

	private static readonly Unit Entry009 = new Unit();

	public static readonly Unit Entry010 = new Unit();

	public static readonly Unit Entry011 = new Unit();

	public static readonly Unit Entry012 = new Unit();

	public static readonly Unit Entry013 = new Unit();

	public static readonly Unit Entry014 = new Unit();

	public static readonly Unit Entry015 = new Unit();

	public static readonly Unit Entry016 = new Unit();

	public static readonly Unit Entry017 = new Unit();

	private static readonly Unit Entry018 = new Unit();

	public static readonly Unit Entry019 = new Unit();

	public static readonly Unit Entry020 = new Unit();

	public static readonly Unit Entry021 = new Unit();

	public static readonly Unit Entry022 = new Unit();

	public static readonly Unit Entry023 = new Unit();

	public static readonly Unit Entry024 = new Unit();

	public static readonly Unit Entry025 = new Unit();

	private static readonly Unit Entry026 = new Unit();

	public static readonly Unit Entry027 = new Unit();

	public static readonly Unit Entry028 = new Unit();

	public static readonly Unit Entry029 = new Unit();

	/// <summary>
	/// If any new Unit() call throws during type initialization, the whole class fails to
	/// initialize. Every later access to FieldRegistry then throws TypeInitializationException, not
	/// just access to the failing field.
	/// </summary>
	private static readonly Unit Entry030 = new Unit();

	public static readonly Unit Entry031 = new Unit();

	public static readonly Unit Entry032 = new Unit();

	public static readonly Unit Entry033 = new Unit();

	public static readonly Unit Entry034 = new Unit();

	public static readonly Unit Entry035 = new Unit();

	public static readonly Unit Entry036 = new Unit();

	public static readonly Unit Entry037 = new Unit();

	public static readonly Unit Entry038 = new Unit();

	public static readonly Unit Entry039 = new Unit();

	/// <summary>
	/// CommonUnitKind is initialized exactly like the numbered entries around it, with its own new
	/// Unit(). Apart from its name, nothing in this file sets it apart from its neighbours.
	/// </summary>
	public static readonly Unit CommonUnitKind = new Unit();

	public static readonly Unit Entry041 = new Unit();

	public static readonly Unit Entry042 = new Unit();

	public static readonly Unit Entry043 = new Unit();

	private static readonly Unit Entry044 = new Unit();

	public static readonly Unit Entry045 = new Unit();

	public static readonly Unit Entry046 = new Unit();

	public static readonly Unit Entry047 = new Unit();

	public static readonly Unit Entry048 = new Unit();

	public static readonly Unit Entry049 = new Unit();

	public static readonly Unit Entry050 = new Unit();

	public static readonly Unit Entry051 = new Unit();

	public static readonly Unit Entry052 = new Unit();

	public static readonly Unit Entry053 = new Unit();

	public static readonly Unit Entry054 = new Unit();

	/// <summary>
	/// Entry055, Entry056 and Entry057 form a run of private entries. Their position in the
	/// declaration list only determines when their initializers run relative to the other fields.
	/// </summary>
	private static readonly Unit Entry055 = new Unit();

	private static readonly Unit Entry056 = new Unit();

	private static readonly Unit Entry057 = new Unit();

	public static readonly Unit Entry058 = new Unit();

	public static readonly Unit Entry059 = new Unit();

	private static readonly Unit Entry060 = new Unit();

	public static readonly Unit Entry061 = new Unit();

	public static readonly Unit Entry062 = new Unit();

	private static readonly Unit Entry063 = new Unit();

	private static readonly Unit Entry064 = new Unit();

	private static readonly Unit Entry065 = new Unit();

	public static readonly Unit Entry066 = new Unit();

	private static readonly Unit Entry067 = new Unit();

	public static readonly Unit Entry068 = new Unit();

	public static readonly Unit Entry069 = new Unit();

	public static readonly Unit Entry070 = new Unit();

	public static readonly Unit Entry071 = new Unit();

	public static readonly Unit Entry072 = new Unit();

	public static readonly Unit Entry073 = new Unit();

	public static readonly Unit Entry074 = new Unit();

	public static readonly Unit Entry075 = new Unit();

	/// <summary>
	/// Entry076 and Entry077 are private, while Entry078 between them and Entry079 is public.
	/// Visibility is chosen field by field, not by range.
	/// </summary>
	private static readonly Unit Entry076 = new Unit();

	private static readonly Unit Entry077 = new Unit();

	public static readonly Unit Entry078 = new Unit();

	private static readonly Unit Entry079 = new Unit();

	private static readonly Unit Entry080 = new Unit();

	private static readonly Unit Entry081 = new Unit();

	public static readonly Unit Entry082 = new Unit();

	public static readonly Unit Entry083 = new Unit();

	public static readonly Unit Entry084 = new Unit();

	public static readonly Unit Entry085 = new Unit();

	public static readonly Unit Entry086 = new Unit();

	/// <summary>
	/// If Unit's constructor reads other fields of FieldRegistry, it sees entries declared above
	/// the one being built already set, and entries below it not yet set. Reordering these
	/// declarations would change what such a constructor observes.
	/// </summary>
	private static readonly Unit Entry087 = new Unit();

	public static readonly Unit Entry088 = new Unit();

	private static readonly Unit Entry089 = new Unit();

	private static readonly Unit Entry090 = new Unit();

	private static readonly Unit Entry091 = new Unit();

	public static readonly Unit Entry092 = new Unit();

	private static readonly Unit Entry093 = new Unit();

	private static readonly Unit Entry094 = new Unit();

	private static readonly Unit Entry095 = new Unit();

	private static readonly Unit Entry096 = new Unit();

	private static readonly Unit Entry097 = new Unit();

	public static readonly Unit Entry098 = new Unit();

	public static readonly Unit Entry099 = new Unit();

	public static readonly Unit Entry100 = new Unit();

	public static readonly Unit Entry101 = new Unit();

	public static readonly Unit Entry102 = new Unit();

	private static readonly Unit Entry103 = new Unit();

	private static readonly Unit Entry104 = new Unit();

	public static readonly Unit Entry105 = new Unit();

	public static readonly Unit Entry106 = new Unit();

	/// <summary>
	/// Entry107 to Entry110 are four consecutive private entries. Like every entry, each is a
	/// separate instance created once and never replaced.
	/// </summary>
	private static readonly Unit Entry107 = new Unit();

	private static readonly Unit Entry108 = new Unit();

	private static readonly Unit Entry109 = new Unit();

	private static readonly Unit Entry110 = new Unit();

	public static readonly Unit Entry111 = new Unit();

	private static readonly Unit Entry112 = new Unit();

	public static readonly Unit Entry113 = new Unit();

	public static readonly Unit Entry114 = new Unit();

	private static readonly Unit Entry115 = new Unit();

	private static readonly Unit Entry116 = new Unit();

	private static readonly Unit Entry117 = new Unit();

	public static readonly Unit Entry118 = new Unit();

	public static readonly Unit Entry119 = new Unit();

	public static readonly Unit Entry120 = new Unit();

	public static readonly Unit Entry121 = new Unit();

	private static readonly Unit Entry122 = new Unit();

	public static readonly Unit Entry123 = new Unit();

	public static readonly Unit Entry124 = new Unit();

	private static readonly Unit Entry125 = new Unit();

	private static readonly Unit Entry126 = new Unit();

	private static readonly Unit Entry127 = new Unit();

	private static readonly Unit Entry128 = new Unit();

	public static readonly Unit Entry129 = new Unit();

	private static readonly Unit Entry130 = new Unit();

	public static readonly Unit Entry131 = new Unit();

	public static readonly Unit Entry132 = new Unit();

	public static readonly Unit Entry133 = new Unit();

	private static readonly Unit Entry134 = new Unit();

	public static readonly Unit Entry135 = new Unit();

	private static readonly Unit Entry136 = new Unit();

	public static readonly Unit Entry137 = new Unit();

	public static readonly Unit Entry138 = new Unit();

	public static readonly Unit Entry139 = new Unit();

	private static readonly Unit Entry140 = new Unit();

	public static readonly Unit Entry141 = new Unit();

	public static readonly Unit Entry142 = new Unit();

	public static readonly Unit Entry143 = new Unit();

	public static readonly Unit Entry144 = new Unit();

	public static readonly Unit Entry145 = new Unit();

	public static readonly Unit Entry146 = new Unit();

	public static readonly Unit Entry147 = new Unit();

	public static readonly Unit Entry148 = new Unit();

	public static readonly Unit Entry149 = new Unit();

	public static readonly Unit Entry150 = new Unit();

	public static readonly Unit Entry151 = new Unit();

	public static readonly Unit Entry152 = new Unit();

	public static readonly Unit Entry153 = new Unit();

	public static readonly Unit Entry154 = new Unit();

	public static readonly Unit Entry155 = new Unit();

	/// <summary>
	/// Entry156 is private among public neighbours. Code outside FieldRegistry cannot refer to it,
	/// even within the assembly.
	/// </summary>
	private static readonly Unit Entry156 = new Unit();

	public static readonly Unit Entry157 = new Unit();

	public static readonly Unit Entry158 = new Unit();

	public static readonly Unit Entry159 = new Unit();

	public static readonly Unit Entry160 = new Unit();

	public static readonly Unit Entry161 = new Unit();

	public static readonly Unit Entry162 = new Unit();

	public static readonly Unit Entry163 = new Unit();

	public static readonly Unit Entry164 = new Unit();

	public static readonly Unit Entry165 = new Unit();

	public static readonly Unit Entry166 = new Unit();

	public static readonly Unit Entry167 = new Unit();

	public static readonly Unit Entry168 = new Unit();

	public static readonly Unit Entry169 = new Unit();

	private static readonly Unit Entry170 = new Unit();

	public static readonly Unit Entry171 = new Unit();

	public static readonly Unit Entry172 = new Unit();

	public static readonly Unit Entry173 = new Unit();

	public static readonly Unit Entry174 = new Unit();

	public static readonly Unit Entry175 = new Unit();

	public static readonly Unit Entry176 = new Unit();

	public static readonly Unit Entry177 = new Unit();

	public static readonly Unit Entry178 = new Unit();

	public static readonly Unit Entry179 = new Unit();

	public static readonly Unit Entry180 = new Unit();

	public static readonly Unit Entry181 = new Unit();

	public static readonly Unit Entry182 = new Unit();

	public static readonly Unit Entry183 = new Unit();

	public static readonly Unit Entry184 = new Unit();

	public static readonly Unit Entry185 = new Unit();

	public static readonly Unit Entry186 = new Unit();

	public static readonly Unit Entry187 = new Unit();

	public static readonly Unit Entry188 = new Unit();

	public static readonly Unit Entry189 = new Unit();

	public static readonly Unit Entry190 = new Unit();

	/// <summary>
	/// Entry191 and Entry194 are private entries placed inside a long public run. Changing their
	/// access level widens or narrows who can read them, but leaves their values unchanged.
	/// </summary>
	private static readonly Unit Entry191 = new Unit();

	public static readonly Unit Entry192 = new Unit();

	public static readonly Unit Entry193 = new Unit();

	private static readonly Unit Entry194 = new Unit();

	public static readonly Unit Entry195 = new Unit();

	public static readonly Unit Entry196 = new Unit();

	public static readonly Unit Entry197 = new Unit();

	public static readonly Unit Entry198 = new Unit();

	public static readonly Unit Entry199 = new Unit();

	public static readonly Unit Entry200 = new Unit();

	public static readonly Unit Entry201 = new Unit();

	public static readonly Unit Entry202 = new Unit();

	public static readonly Unit Entry203 = new Unit();

	public static readonly Unit Entry204 = new Unit();

	public static readonly Unit Entry205 = new Unit();

	public static readonly Unit Entry206 = new Unit();

	public static readonly Unit Entry207 = new Unit();

	public static readonly Unit Entry208 = new Unit();

	public static readonly Unit Entry209 = new Unit();

	public static readonly Unit Entry210 = new Unit();

	public static readonly Unit Entry211 = new Unit();

	public static readonly Unit Entry212 = new Unit();

	public static readonly Unit Entry213 = new Unit();

	public static readonly Unit Entry214 = new Unit();

	public static readonly Unit Entry215 = new Unit();

	public static readonly Unit Entry216 = new Unit();

	public static readonly Unit Entry217 = new Unit();

	public static readonly Unit Entry218 = new Unit();

	/// <summary>
	/// CavalryUnitKind, like CommonUnitKind, breaks the numbered naming pattern but is created the
	/// same way, with one new Unit() during type initialization. Its name gives it no special
	/// treatment in this file.
	/// </summary>
	public static readonly Unit CavalryUnitKind = new Unit();

	public static readonly Unit Entry220 = new Unit();

	public static readonly Unit Entry221 = new Unit();

	public static readonly Unit Entry222 = new Unit();

	public static readonly Unit Entry223 = new Unit();

	public static readonly Unit Entry224 = new Unit();

	public static readonly Unit Entry225 = new Unit();

	public static readonly Unit Entry226 = new Unit();

	public static readonly Unit Entry227 = new Unit();

	public static readonly Unit Entry228 = new Unit();

	public static readonly Unit Entry229 = new Unit();

	public static readonly Unit Entry230 = new Unit();

	public static readonly Unit Entry231 = new Unit();

	public static readonly Unit Entry232 = new Unit();

	public static readonly Unit Entry233 = new Unit();

	public static readonly Unit Entry234 = new Unit();

	public static readonly Unit Entry235 = new Unit();

	public static readonly Unit Entry236 = new Unit();

	public static readonly Unit Entry237 = new Unit();

	public static readonly Unit Entry238 = new Unit();

	public static readonly Unit Entry239 = new Unit();

	public static readonly Unit Entry240 = new Unit();

	public static readonly Unit Entry241 = new Unit();

	public static readonly Unit Entry242 = new Unit();

	public static readonly Unit Entry243 = new Unit();

	public static readonly Unit Entry244 = new Unit();

	/// <summary>
	/// Entry245 is the last private entry. Every field declared after it is public, readonly and
	/// initialized with its own new Unit().
	/// </summary>
	private static readonly Unit Entry245 = new Unit();

	public static readonly Unit Entry246 = new Unit();

	public static readonly Unit Entry247 = new Unit();

	public static readonly Unit Entry248 = new Unit();

	public static readonly Unit Entry249 = new Unit();

	public static readonly Unit Entry250 = new Unit();

	public static readonly Unit Entry251 = new Unit();

	public static readonly Unit Entry252 = new Unit();

	public static readonly Unit Entry253 = new Unit();

	public static readonly Unit Entry254 = new Unit();

	public static readonly Unit Entry255 = new Unit();

	public static readonly Unit Entry256 = new Unit();

	/// <summary>
	/// If another part of this partial class also declares field initializers, C# leaves the order
	/// between the parts unspecified. Only the order within this part is fixed, so no cross-part
	/// initialization should rely on which part runs first.
	/// </summary>
	public static readonly Unit Entry257 = new Unit();

	public static readonly Unit Entry258 = new Unit();

	public static readonly Unit Entry259 = new Unit();

	public static readonly Unit Entry260 = new Unit();

	public static readonly Unit Entry261 = new Unit();

	public static readonly Unit Entry262 = new Unit();

	public static readonly Unit Entry263 = new Unit();

	public static readonly Unit Entry264 = new Unit();

	/// <summary>
	/// Entry265 is the last Unit entry. Its initializer runs after all the others in this part, so
	/// the complete set of 265 entries is in place once it finishes.
	/// </summary>
	public static readonly Unit Entry265 = new Unit();
}
