/*
 * Holds one character's whole state as a single protobuf-net message, with each sub-record carried
 * under a fixed field number from 1 to 77 and the numbers 4 and 48 left undeclared. The serializer
 * reaches every member through its public property, and each property is a bare get/set over a
 * private field with no checks, copying or events, so game code and the serializer share the same
 * object references. On reading, a field whose number matches a ProtoMember fills the matching
 * property, and any other field is handed to the extension storage at the end of the class. On
 * writing, that stored data is emitted along with the declared members, so a round trip keeps
 * fields this class does not declare.
 */
namespace role
{
    /// <summary>
    /// ProtoContract's Name gives the message name Role when protobuf-net describes the contract,
    /// but the wire data carries only field numbers, so neither this name nor the C# property names
    /// affect decoding. Serializable marks the type for .NET runtime serialization and plays no
    /// part in the protobuf encoding. Implementing IExtensible is what lets an instance hold fields
    /// it does not declare.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Role")]
    public class Role : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts as null on a Role built with new and stays null until a reader or caller assigns
        /// it, so code using m_skillMgr must allow for null before any data has been read into the
        /// Role.
        /// </summary>
        private SkillMgr _m_skillMgr;
        /// <summary>
        /// Field number 1 with DataFormat.Default writes the sub-message length-delimited, giving
        /// the one-byte key (1 &lt;&lt; 3) | 2 = 10. Changing the number breaks agreement with the
        /// other side, while renaming the property does not.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"m_skillMgr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public SkillMgr m_skillMgr
        {
            // Returns the stored reference itself, so edits made through it change this Role
            // directly and appear in the next serialization.
            get { return _m_skillMgr; }
            // Stores the reference without copying or validating it, so null is accepted and the
            // caller keeps sharing the object it passed in.
            set { _m_skillMgr = value; }
        }
        private Bag _m_bag;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"m_bag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Bag m_bag
        {
            // When protobuf-net reads a message into a Role that already holds a Bag, it takes
            // this existing object and merges field 2 into it rather than building a new one, so
            // sub-fields that are not sent again keep their old values.
            get { return _m_bag; }
            set { _m_bag = value; }
        }
        /// <summary>
        /// Every member below follows the same pattern. A new member needs a field number that no
        /// member here uses, since a number the other side already uses for a different type would
        /// decode that data as the wrong type.
        /// </summary>
        private Equip _m_equip;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"m_equip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Equip m_equip
        {
            get { return _m_equip; }
            set { _m_equip = value; }
        }
        private RoleMail _m_mail;
        /// <summary>
        /// Numbers skip from 3 to 5. No member here declares 4, so a field 4 arriving from the
        /// other side fills no property and is kept in the extension storage instead.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"m_mail", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RoleMail m_mail
        {
            get { return _m_mail; }
            set { _m_mail = value; }
        }
        private MainTask _m_mainTask;
        /// <summary>
        /// A sub-message goes out as key, varint length, then its own fields. For example, a
        /// MainTask that encodes to 300 bytes is preceded by key (6 &lt;&lt; 3) | 2 = 50 and length
        /// bytes 0xAC 0x02, since 300 = 44 + 2 × 128 and 44 | 0x80 = 0xAC.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"m_mainTask", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public MainTask m_mainTask
        {
            get { return _m_mainTask; }
            set { _m_mainTask = value; }
        }
        private RoleFaction _m_faction;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"m_faction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RoleFaction m_faction
        {
            get { return _m_faction; }
            set { _m_faction = value; }
        }
        private RolePetNew _m_petNew;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"m_petNew", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RolePetNew m_petNew
        {
            get { return _m_petNew; }
            set { _m_petNew = value; }
        }
        private RolePetDelegate _m_petDelegate;
        /// <summary>
        /// RolePetNew at 8 and RolePetDelegate at 9 are independent fields; the Role does not link
        /// them, so any relation between them is kept by the code that fills them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"m_petDelegate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RolePetDelegate m_petDelegate
        {
            get { return _m_petDelegate; }
            set { _m_petDelegate = value; }
        }
        private AdventureLobby _m_adventureLobby;
        /// <summary>
        /// protobuf-net accepts fields in any order when reading, so the declaration order here
        /// matters only to people reading the code. When writing, members go out in field-number
        /// order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"m_adventureLobby", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public AdventureLobby m_adventureLobby
        {
            get { return _m_adventureLobby; }
            set { _m_adventureLobby = value; }
        }
        private ActivityLobby _m_activityLobby;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"m_activityLobby", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ActivityLobby m_activityLobby
        {
            get { return _m_activityLobby; }
            set { _m_activityLobby = value; }
        }
        private Welfare _m_welfare;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"m_welfare", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Welfare m_welfare
        {
            get { return _m_welfare; }
            set { _m_welfare = value; }
        }
        /// <summary>
        /// Raw bytes kept as field 13. Nothing in this class parses them, so their layout is set
        /// only by the code that fills and reads them.
        /// </summary>
        private byte[] _valueList;
        /// <summary>
        /// A byte array is written length-delimited: key (13 &lt;&lt; 3) | 2 = 106, a varint
        /// length, then the bytes, so a 5-byte array takes 1 + 1 + 5 = 7 bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"valueList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] valueList
        {
            get { return _valueList; }
            // The reader assigns through this setter, so if field 13 occurs twice in one message
            // the later array replaces the earlier one, whereas a repeated sub-message field is
            // merged.
            set { _valueList = value; }
        }
        private RoleTitle _m_title;
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"m_title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RoleTitle m_title
        {
            get { return _m_title; }
            set { _m_title = value; }
        }
        private WinterFortress _m_winterFortress;
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"m_winterFortress", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public WinterFortress m_winterFortress
        {
            get { return _m_winterFortress; }
            set { _m_winterFortress = value; }
        }
        private AdventureManual _m_adventureManual;
        /// <summary>
        /// Field 16 is the first whose key needs two bytes: (16 &lt;&lt; 3) | 2 = 130 exceeds 127,
        /// so it is written as the varint 0x82 0x01. Field 15 has key 122 and fits in one byte,
        /// like all numbers from 1 to 15.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name = @"m_adventureManual", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public AdventureManual m_adventureManual
        {
            get { return _m_adventureManual; }
            set { _m_adventureManual = value; }
        }
        private SoulGem _m_soulGem;
        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name = @"m_soulGem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public SoulGem m_soulGem
        {
            get { return _m_soulGem; }
            set { _m_soulGem = value; }
        }
        private DrawCard _m_drawCard;
        [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name = @"m_drawCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DrawCard m_drawCard
        {
            get { return _m_drawCard; }
            set { _m_drawCard = value; }
        }
        private RoleSoulCard _m_soulCard;
        [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name = @"m_soulCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RoleSoulCard m_soulCard
        {
            get { return _m_soulCard; }
            set { _m_soulCard = value; }
        }
        private expedition _m_expedition;
        [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name = @"m_expedition", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public expedition m_expedition
        {
            get { return _m_expedition; }
            set { _m_expedition = value; }
        }
        private raceFightSoul _m_raceFightSoul;
        /// <summary>
        /// Optional member: IsRequired = false with DefaultValue(null) marks field 21 as one the
        /// message may omit, and a null value is not written. A message without field 21 leaves
        /// this property null after reading, so callers must check it before use.
        /// </summary>
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"m_raceFightSoul", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public raceFightSoul m_raceFightSoul
        {
            get { return _m_raceFightSoul; }
            set { _m_raceFightSoul = value; }
        }
        private dreamRaid _m_dreamRaid;
        /// <summary>
        /// Field 22 is required again after the optional 21, so the optional members sit apart at
        /// 21, 68 and 77 and each must be checked on its own.
        /// </summary>
        [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name = @"m_dreamRaid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public dreamRaid m_dreamRaid
        {
            get { return _m_dreamRaid; }
            set { _m_dreamRaid = value; }
        }
        private RoleAdventureMedal _m_adventureMedal;
        [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name = @"m_adventureMedal", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RoleAdventureMedal m_adventureMedal
        {
            get { return _m_adventureMedal; }
            set { _m_adventureMedal = value; }
        }
        private RoleStarStation _m_starStation;
        [global::ProtoBuf.ProtoMember(24, IsRequired = true, Name = @"m_starStation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RoleStarStation m_starStation
        {
            get { return _m_starStation; }
            set { _m_starStation = value; }
        }
        private Guide _m_guide;
        [global::ProtoBuf.ProtoMember(25, IsRequired = true, Name = @"m_guide", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Guide m_guide
        {
            get { return _m_guide; }
            set { _m_guide = value; }
        }
        private DailyRecharge _m_dailyRecharge;
        /// <summary>
        /// The value arrives as a whole DailyRecharge. This Role neither derives nor refreshes it,
        /// so it shows only what the last read or assignment put here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(26, IsRequired = true, Name = @"m_dailyRecharge", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DailyRecharge m_dailyRecharge
        {
            get { return _m_dailyRecharge; }
            set { _m_dailyRecharge = value; }
        }
        private FirstRecharge _m_firstRecharge;
        [global::ProtoBuf.ProtoMember(27, IsRequired = true, Name = @"m_firstRecharge", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public FirstRecharge m_firstRecharge
        {
            get { return _m_firstRecharge; }
            set { _m_firstRecharge = value; }
        }
        private SignIn _m_signIn;
        [global::ProtoBuf.ProtoMember(28, IsRequired = true, Name = @"m_signIn", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public SignIn m_signIn
        {
            get { return _m_signIn; }
            set { _m_signIn = value; }
        }
        private LoginGift _m_loginGift;
        [global::ProtoBuf.ProtoMember(29, IsRequired = true, Name = @"m_loginGift", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public LoginGift m_loginGift
        {
            get { return _m_loginGift; }
            set { _m_loginGift = value; }
        }
        private MonthCard _m_monthCard;
        [global::ProtoBuf.ProtoMember(30, IsRequired = true, Name = @"m_monthCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public MonthCard m_monthCard
        {
            get { return _m_monthCard; }
            set { _m_monthCard = value; }
        }
        private LimitedTimeGift _m_limitedTimeGift;
        [global::ProtoBuf.ProtoMember(31, IsRequired = true, Name = @"m_limitedTimeGift", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public LimitedTimeGift m_limitedTimeGift
        {
            get { return _m_limitedTimeGift; }
            set { _m_limitedTimeGift = value; }
        }
        private Develop _m_develop;
        [global::ProtoBuf.ProtoMember(32, IsRequired = true, Name = @"m_develop", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Develop m_develop
        {
            get { return _m_develop; }
            set { _m_develop = value; }
        }
        private StarrySky _m_starrySky;
        [global::ProtoBuf.ProtoMember(33, IsRequired = true, Name = @"m_starrySky", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public StarrySky m_starrySky
        {
            get { return _m_starrySky; }
            set { _m_starrySky = value; }
        }
        private Delegate _m_delegate;
        /// <summary>
        /// The file has no using directives, so the unqualified Delegate cannot bind to
        /// System.Delegate. It resolves to a type named Delegate found from namespace role outward.
        /// </summary>
        [global::ProtoBuf.ProtoMember(34, IsRequired = true, Name = @"m_delegate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Delegate m_delegate
        {
            get { return _m_delegate; }
            set { _m_delegate = value; }
        }
        private BlackMarket _m_blackMarket;
        [global::ProtoBuf.ProtoMember(35, IsRequired = true, Name = @"m_blackMarket", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public BlackMarket m_blackMarket
        {
            get { return _m_blackMarket; }
            set { _m_blackMarket = value; }
        }
        private Produce _m_produce;
        [global::ProtoBuf.ProtoMember(36, IsRequired = true, Name = @"m_produce", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Produce m_produce
        {
            get { return _m_produce; }
            set { _m_produce = value; }
        }
        private RoleWings _m_wings;
        [global::ProtoBuf.ProtoMember(37, IsRequired = true, Name = @"m_wings", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RoleWings m_wings
        {
            get { return _m_wings; }
            set { _m_wings = value; }
        }
        private GrowthFund _m_growthFund;
        [global::ProtoBuf.ProtoMember(38, IsRequired = true, Name = @"m_growthFund", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public GrowthFund m_growthFund
        {
            get { return _m_growthFund; }
            set { _m_growthFund = value; }
        }
        private GameOpenPreview _m_gameOpenPreview;
        [global::ProtoBuf.ProtoMember(39, IsRequired = true, Name = @"m_gameOpenPreview", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public GameOpenPreview m_gameOpenPreview
        {
            get { return _m_gameOpenPreview; }
            set { _m_gameOpenPreview = value; }
        }
        private OnlineRewards _m_onlineRewards;
        [global::ProtoBuf.ProtoMember(40, IsRequired = true, Name = @"m_onlineRewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public OnlineRewards m_onlineRewards
        {
            get { return _m_onlineRewards; }
            set { _m_onlineRewards = value; }
        }
        private FactionHongBao _m_factionHongBao;
        [global::ProtoBuf.ProtoMember(41, IsRequired = true, Name = @"m_factionHongBao", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public FactionHongBao m_factionHongBao
        {
            get { return _m_factionHongBao; }
            set { _m_factionHongBao = value; }
        }
        private HeroTrial _m_heroTrial;
        [global::ProtoBuf.ProtoMember(42, IsRequired = true, Name = @"m_heroTrial", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public HeroTrial m_heroTrial
        {
            get { return _m_heroTrial; }
            set { _m_heroTrial = value; }
        }
        private adventureWelfare _m_adventureWelfare;
        /// <summary>
        /// adventureWelfare at 43 is a separate field from m_welfare at 12, with its own type;
        /// neither is derived from the other here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(43, IsRequired = true, Name = @"m_adventureWelfare", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public adventureWelfare m_adventureWelfare
        {
            get { return _m_adventureWelfare; }
            set { _m_adventureWelfare = value; }
        }
        private StarTreasure _m_starTreasure;
        [global::ProtoBuf.ProtoMember(44, IsRequired = true, Name = @"m_starTreasure", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public StarTreasure m_starTreasure
        {
            get { return _m_starTreasure; }
            set { _m_starTreasure = value; }
        }
        private DiscountGift _m_discountGift;
        [global::ProtoBuf.ProtoMember(45, IsRequired = true, Name = @"m_discountGift", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DiscountGift m_discountGift
        {
            get { return _m_discountGift; }
            set { _m_discountGift = value; }
        }
        private Questionnaire _m_questionnaire;
        [global::ProtoBuf.ProtoMember(46, IsRequired = true, Name = @"m_questionnaire", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Questionnaire m_questionnaire
        {
            get { return _m_questionnaire; }
            set { _m_questionnaire = value; }
        }
        private Achievement _m_achievement;
        [global::ProtoBuf.ProtoMember(47, IsRequired = true, Name = @"m_achievement", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Achievement m_achievement
        {
            get { return _m_achievement; }
            set { _m_achievement = value; }
        }
        private FateMirror _m_fateMirror;
        /// <summary>
        /// Numbers skip from 47 to 49. Nothing here declares 48, so incoming data under 48 goes to
        /// the extension storage rather than to a property.
        /// </summary>
        [global::ProtoBuf.ProtoMember(49, IsRequired = true, Name = @"m_fateMirror", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public FateMirror m_fateMirror
        {
            get { return _m_fateMirror; }
            set { _m_fateMirror = value; }
        }
        private OpenServerGift _m_openServerGift;
        [global::ProtoBuf.ProtoMember(50, IsRequired = true, Name = @"m_openServerGift", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public OpenServerGift m_openServerGift
        {
            get { return _m_openServerGift; }
            set { _m_openServerGift = value; }
        }
        private SevenDayGoals _m_sevenDayGoals;
        [global::ProtoBuf.ProtoMember(51, IsRequired = true, Name = @"m_sevenDayGoals", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public SevenDayGoals m_sevenDayGoals
        {
            get { return _m_sevenDayGoals; }
            set { _m_sevenDayGoals = value; }
        }
        private UpLevelGift _m_upLevelGift;
        [global::ProtoBuf.ProtoMember(52, IsRequired = true, Name = @"m_upLevelGift", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public UpLevelGift m_upLevelGift
        {
            get { return _m_upLevelGift; }
            set { _m_upLevelGift = value; }
        }
        private TrialTemple _m_trialTemple;
        [global::ProtoBuf.ProtoMember(53, IsRequired = true, Name = @"m_trialTemple", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TrialTemple m_trialTemple
        {
            get { return _m_trialTemple; }
            set { _m_trialTemple = value; }
        }
        private TerritorialSeasonGoals _m_territorialSeasonGoals;
        [global::ProtoBuf.ProtoMember(54, IsRequired = true, Name = @"m_territorialSeasonGoals", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TerritorialSeasonGoals m_territorialSeasonGoals
        {
            get { return _m_territorialSeasonGoals; }
            set { _m_territorialSeasonGoals = value; }
        }
        private RoleFightSoul _m_fightSoul;
        /// <summary>
        /// RoleFightSoul at 55 is a different type and field from raceFightSoul at 21. Of the two,
        /// only m_raceFightSoul is declared optional.
        /// </summary>
        [global::ProtoBuf.ProtoMember(55, IsRequired = true, Name = @"m_fightSoul", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RoleFightSoul m_fightSoul
        {
            get { return _m_fightSoul; }
            set { _m_fightSoul = value; }
        }
        private EquipFirm _m_equipFirm;
        [global::ProtoBuf.ProtoMember(56, IsRequired = true, Name = @"m_equipFirm", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public EquipFirm m_equipFirm
        {
            get { return _m_equipFirm; }
            set { _m_equipFirm = value; }
        }
        private RoleHoroscope _m_horoscope;
        [global::ProtoBuf.ProtoMember(57, IsRequired = true, Name = @"m_horoscope", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RoleHoroscope m_horoscope
        {
            get { return _m_horoscope; }
            set { _m_horoscope = value; }
        }
        private RoleElf _m_elf;
        [global::ProtoBuf.ProtoMember(58, IsRequired = true, Name = @"m_elf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RoleElf m_elf
        {
            get { return _m_elf; }
            set { _m_elf = value; }
        }
        private BigEmoGoals _m_bigEmo;
        [global::ProtoBuf.ProtoMember(59, IsRequired = true, Name = @"m_bigEmo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public BigEmoGoals m_bigEmo
        {
            get { return _m_bigEmo; }
            set { _m_bigEmo = value; }
        }
        private ExclusiveGift _m_exclusiveGift;
        [global::ProtoBuf.ProtoMember(60, IsRequired = true, Name = @"m_exclusiveGift", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ExclusiveGift m_exclusiveGift
        {
            get { return _m_exclusiveGift; }
            set { _m_exclusiveGift = value; }
        }
        private EquipBlessData _m_equipBless;
        /// <summary>
        /// The schema name m_equipBless comes from Name, not from the type EquipBlessData, so the
        /// member is known by that name when the contract is described.
        /// </summary>
        [global::ProtoBuf.ProtoMember(61, IsRequired = true, Name = @"m_equipBless", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public EquipBlessData m_equipBless
        {
            get { return _m_equipBless; }
            set { _m_equipBless = value; }
        }
        private LoginFundData _m_loginFund;
        [global::ProtoBuf.ProtoMember(62, IsRequired = true, Name = @"m_loginFund", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public LoginFundData m_loginFund
        {
            get { return _m_loginFund; }
            set { _m_loginFund = value; }
        }
        private ElfContract _m_elfContract;
        [global::ProtoBuf.ProtoMember(63, IsRequired = true, Name = @"m_elfContract", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ElfContract m_elfContract
        {
            get { return _m_elfContract; }
            set { _m_elfContract = value; }
        }
        private RoleRelic _m_relic;
        [global::ProtoBuf.ProtoMember(64, IsRequired = true, Name = @"m_relic", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RoleRelic m_relic
        {
            get { return _m_relic; }
            set { _m_relic = value; }
        }
        private InformationGather _m_informationGather;
        [global::ProtoBuf.ProtoMember(65, IsRequired = true, Name = @"m_informationGather", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public InformationGather m_informationGather
        {
            get { return _m_informationGather; }
            set { _m_informationGather = value; }
        }
        private HundredDrawGift _m_hundredDrawGift;
        [global::ProtoBuf.ProtoMember(66, IsRequired = true, Name = @"m_hundredDrawGift", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public HundredDrawGift m_hundredDrawGift
        {
            get { return _m_hundredDrawGift; }
            set { _m_hundredDrawGift = value; }
        }
        private EquipNew _m_equipNew;
        /// <summary>
        /// m_equipNew at 67 is a separate field from m_equip at 3. Each is read, written and set on
        /// its own, and assigning one leaves the other unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(67, IsRequired = true, Name = @"m_equipNew", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public EquipNew m_equipNew
        {
            get { return _m_equipNew; }
            set { _m_equipNew = value; }
        }
        private Assist _m_assist;
        /// <summary>
        /// Field 68 is optional in the same way as 21, so m_assist is null after reading any
        /// message that omits it, and a null value is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(68, IsRequired = false, Name = @"m_assist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Assist m_assist
        {
            get { return _m_assist; }
            set { _m_assist = value; }
        }
        private WorldHongBao _m_worldHongBao;
        /// <summary>
        /// WorldHongBao at 69 and FactionHongBao at 41 are separate types and fields, each read and
        /// written on its own.
        /// </summary>
        [global::ProtoBuf.ProtoMember(69, IsRequired = true, Name = @"m_worldHongBao", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public WorldHongBao m_worldHongBao
        {
            get { return _m_worldHongBao; }
            set { _m_worldHongBao = value; }
        }
        private RareTreasureExchange _m_rareTreasureExchange;
        [global::ProtoBuf.ProtoMember(70, IsRequired = true, Name = @"m_rareTreasureExchange", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RareTreasureExchange m_rareTreasureExchange
        {
            get { return _m_rareTreasureExchange; }
            set { _m_rareTreasureExchange = value; }
        }
        private SmithyFund _m_smithyFund;
        [global::ProtoBuf.ProtoMember(71, IsRequired = true, Name = @"m_smithyFund", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public SmithyFund m_smithyFund
        {
            get { return _m_smithyFund; }
            set { _m_smithyFund = value; }
        }
        private GodBless _m_godBless;
        [global::ProtoBuf.ProtoMember(72, IsRequired = true, Name = @"m_godBless", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public GodBless m_godBless
        {
            get { return _m_godBless; }
            set { _m_godBless = value; }
        }
        private GodsBless _m_godsBless;
        /// <summary>
        /// GodBless at 72 and GodsBless at 73 are distinct types under distinct numbers whose names
        /// differ by one letter, so each change must target the intended one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(73, IsRequired = true, Name = @"m_godsBless", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public GodsBless m_godsBless
        {
            get { return _m_godsBless; }
            set { _m_godsBless = value; }
        }
        private FateMirrorNew _m_fateMirrorNew;
        /// <summary>
        /// FateMirrorNew at 74 lives beside m_fateMirror at 49. Both are serialized independently,
        /// and nothing here keeps them in step.
        /// </summary>
        [global::ProtoBuf.ProtoMember(74, IsRequired = true, Name = @"m_fateMirrorNew", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public FateMirrorNew m_fateMirrorNew
        {
            get { return _m_fateMirrorNew; }
            set { _m_fateMirrorNew = value; }
        }
        private ResourceWeekCard _m_resourceWeekCard;
        [global::ProtoBuf.ProtoMember(75, IsRequired = true, Name = @"m_resourceWeekCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ResourceWeekCard m_resourceWeekCard
        {
            get { return _m_resourceWeekCard; }
            set { _m_resourceWeekCard = value; }
        }
        private ChallengeBook _m_challengeBook;
        [global::ProtoBuf.ProtoMember(76, IsRequired = true, Name = @"m_challengeBook", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ChallengeBook m_challengeBook
        {
            get { return _m_challengeBook; }
            set { _m_challengeBook = value; }
        }
        private RoleFishing _m_fishing;
        /// <summary>
        /// Last declared number, optional like 21 and 68. Its key (77 &lt;&lt; 3) | 2 = 618 takes
        /// two varint bytes, 0xEA 0x04: 618 &amp; 127 = 106, which with the continuation bit 128
        /// gives 0xEA, and 618 &gt;&gt; 7 = 4.
        /// </summary>
        [global::ProtoBuf.ProtoMember(77, IsRequired = false, Name = @"m_fishing", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RoleFishing m_fishing
        {
            get { return _m_fishing; }
            set { _m_fishing = value; }
        }

        /// <summary>
        /// Holds fields read from a message whose numbers match no ProtoMember, such as 4, 48 or
        /// anything above 77. It stays null until the serializer first has such data to store, so a
        /// Role built in code carries none.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit implementation, so it is reachable only through an IExtensible reference. With
        /// createIfMissing true, Extensible.GetExtensionObject creates the storage and assigns it
        /// to extensionObject through the ref, so later calls reuse it. With false, it returns the
        /// current storage, or null if none exists, without allocating.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }

}
