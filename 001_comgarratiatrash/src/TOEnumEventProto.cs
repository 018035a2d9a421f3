/*
 * Declares plain integer enumerations for in-game events, item kinds, stat properties, battle
 * actions and events, buffs, client–server commands, costs, directions, draw types, effects,
 * equipment slots, functions and genders, with no behaviour of their own. Every member has an
 * explicit value, so a member's meaning when converted to or from int depends only on its number,
 * not on where it sits in the list. Some enums list members out of numeric order or leave numbers
 * unused, and casting an unused number to the enum yields an unnamed value rather than throwing.
 */
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  #region Enums
  /// <summary>
  /// Values run 0 to 2 with none skipped, so every int in that range maps to a named member and
  /// default(NewActivity_6_Events) is GOLD_EVENT.
  /// </summary>
  public enum NewActivity_6_Events {
    GOLD_EVENT = 0,
    SCORE_DOUBLE_EVENT = 1,
    REWARD_DOUBLE_EVENT = 2
  }

  /// <summary>
  /// Numbering starts at 4, so default(TOAdditionalProperties), which is 0, matches no named member
  /// and prints as "0".
  /// </summary>
  public enum TOAdditionalProperties {
    CRI_RATE_ADDITIONAL = 4,
    CRI_HURT_ADDITIONAL = 5,
    CRI_HURT_REDUCE_ADDITIONAL = 6,
    HURT_ADD_ADDITIONAL = 7,
    HURT_REDUCE_ADDITIONAL = 8,
    CRI_RATE_REDUCE_ADDITIONAL = 9
  }

  /// <summary>
  /// Fourteen members numbered 0 to 13 without gaps; an unset field of this type reads as GOLD.
  /// </summary>
  public enum TOArticles {
    GOLD = 0,
    DIAMOND = 1,
    POPCORN = 2,
    HERO_ARTICLE = 3,
    HERO_SHARD = 4,
    MATERIAL = 5,
    ITEM = 6,
    HOLLYWOOD_ITEM = 7,
    CHEST = 8,
    PAY_DIAMOND_ARTICLE = 9,
    RANDOM_CHEST = 10,
    TECH_EQUIP_CHEST = 11,
    TECH_EQUIP = 12,
    GEM = 13
  }

  /// <summary>
  /// The four base stats take 0 to 3, and 0 makes ATK_BASE the default value.
  /// </summary>
  public enum TOBaseProperties {
    ATK_BASE = 0,
    DEF_BASE = 1,
    HP_BASE = 2,
    SPD_BASE = 3
  }

  /// <summary>
  /// No member has the value 1, because KNOCKOUT_STRIKE is 2, so (TOBattleActions)1 is an unnamed
  /// value whose ToString is "1".
  /// </summary>
  public enum TOBattleActions {
    NORMAL_STRIKE = 0,
    KNOCKOUT_STRIKE = 2,
    UPDATE_RAGE = 3,
    UPDATE_HP = 4,
    COMBAT_RESULT = 5,
    ADD_BUFF = 6,
    REMOVE_BUFF = 7,
    PROPERTY_CHANGED = 8,
    PASS = 9,
    TECH_EQUIP_EFF = 10
  }

  /// <summary>
  /// INIT_PVP = 4 is declared last but lies numerically between DONE = 3 and NOTHING = 5, so
  /// Enum.GetValues, which sorts by value, returns a different order from this listing.
  /// </summary>
  public enum TOBattleEvents {
    INIT_COMBAT = 0,
    COMBAT_REPLAY = 1,
    CHECKOUT = 2,
    DONE = 3,
    NOTHING = 5,
    CANCEL_BATTLE = 6,
    INIT_PVP = 4
  }

  public enum TOBattleOperations {
    APPROVAL = 0,
    CAST_KNOCKOUT = 1
  }

  /// <summary>
  /// Values 0 to 7 are consecutive, so each int in that range names a battle kind.
  /// </summary>
  public enum TOBattles {
    MISSION = 0,
    DUNGEON = 1,
    CHALLENGE = 2,
    STORY = 3,
    TROOP = 4,
    ARENA = 5,
    LEGEND_CHALLENGE_BATTLE = 6,
    NEW_ACTIVITY_7_BATTLE = 7
  }

  /// <summary>
  /// RAGE is -1, so default(TOBuffs) is BURN rather than RAGE; SHIELD = 9 is declared after DISCORD
  /// = 10, and Enum.GetValues, sorting by unsigned magnitude, places RAGE (-1, stored as
  /// 0xFFFFFFFF) last.
  /// </summary>
  public enum TOBuffs {
    RAGE = -1,
    BURN = 0,
    BLEED = 1,
    POISON = 2,
    FAINT = 3,
    NUMB = 4,
    SILENT = 5,
    GAIN = 6,
    WEAK = 7,
    DRAG = 8,
    DISCORD = 10,
    SHIELD = 9
  }

  public enum TOChallengeFloors {
    BATTLE_FLOOR = 0,
    REWARD_FLOOR = 1,
    STRENGTHEN_FLOOR = 2
  }

  /// <summary>
  /// ALL is 0, so a field of this type that was never assigned reads as ALL.
  /// </summary>
  public enum TOCharacterTypes {
    ALL = 0,
    ATK_CHARACTER = 1,
    SKILL_CHARACTER = 2,
    DEF_CHARACTER = 3
  }

  public enum TOCharacters {
    HERO = 0,
    BOSS = 1
  }

  /// <summary>
  /// Command numbers are grouped in blocks that mostly start at multiples of ten, leaving unnamed
  /// numbers between blocks, for example 7 to 9 and 13 to 19; an int from one of those gaps casts
  /// to an unnamed value.
  /// </summary>
  public enum TOCmds {
    ERROR = 0,
    LOGIN = 1,
    NEW_DAY_NOTICE = 2,
    HEART_BEAT = 3,
    PAY_NOTICE = 4,
    GET_CHAT_TOKEN = 5,
    GIFT_NOTICE = 6,
    UNLOCK_ARENA = 10,
    UNLOCK_STORE = 11,
    UNLOCK_CHALLENGE = 12,
    FREE_DRAW = 20,
    SINGLE_DRAW = 21,
    MULTI_DRAW = 22,
    HERO_STAR_UP = 30,
    HERO_QUALITY_UP = 31,
    HERO_EXP_UP = 32,
    FUSE_HERO = 33,
    EXCHANGE_SHARD = 34,
    HERO_LEVEL_RESET = 35,
    HERO_QUALITY_RESET = 36,
    ACCEPT_MISSION = 40,
    SWEEP_MISSION = 41,
    EQUIP_LEVEL_UP = 50,
    EQUIP_QUALITY_UP = 51,
    EQUIP_STAR_UP = 52,
    EQUIP_STAR_DOWN = 53,
    EQUIP_RESET = 54,
    TEAM_SELECT = 60,
    TEAM_POS = 61,
    ACCEPT_STORY = 70,
    SWEEP_STORY = 71,
    GET_STORY_REWARD = 72,
    GET_STORY_STAR_REWARD = 73,
    RESET_ELITE_STORY_TIMES = 74,
    ACCEPT_DUNGEON = 80,
    SWEEP_DUNGEON = 81,
    BUY_GOLD = 100,
    BUY_POPCORN = 101,
    BUY_GOODS = 102,
    BUY_CHEST = 103,
    CHALLENGE_BOSS = 110,
    GET_CHALLENGE_REWARD = 111,
    STRENGTHEN_CHALLENGE_TEAM = 112,
    THROUGH_CHALLENGE_FLOOR = 113,
    GET_CHALLENGE_STAR_REWARD = 114,
    ARENA_FIGHT = 120,
    ARENA_RANKING_LIST = 121,
    REFRESH_ARENA_OPPONENTS = 122,
    ADD_ARENA_TIMES = 123,
    ARENA_NOTICE = 124,
    ARENA_HISTORY = 125,
    ARENA_SCORE_REWARD = 126,
    ARENA_RANKING_REWARD = 127,
    ARENA_SPEED_UP_COOLDOWN = 128,
    ARENA_OPPONENT_LIST = 129,
    BUY_ITEM = 130,
    REFRESH_STORE = 131,
    BUY_EQUIP_STORE_ITEM = 132,
    MAIL_NOTICE = 140,
    READ_MAIL = 141,
    SKILL_LEVEL_UP = 150,
    ACTIVITY_LIST = 160,
    ACTIVITY_PULL = 161,
    ACTIVITY_GET = 162,
    ACTIVITY_BUY = 163,
    ACTIVITY_SUBMIT = 164,
    ACTIVITY_CHANGED = 165,
    CROWD_FUNING_GET = 166,
    DAILY_TASK_PULL = 170,
    DAILY_TASK_GET = 171,
    STORY_TASK_GET = 172,
    NEWBIE_TASK_GET = 173,
    GUILD_TASK_PULL = 174,
    GUILD_TASK_GET = 175,
    GUILD_TASK_LEADER_GIFT = 176,
    GUILD_TASK_LEADER_GIFT_NOTICE = 177,
    BATTLE_OPERATION = 180,
    SET_CLIENT_RECORD = 190,
    GM_REWARD_NOTICE = 200,
    GUILD_CREATE = 210,
    GUILD_APPLY = 211,
    GUILD_JOIN_NOTICE = 212,
    GUILD_QUIT = 213,
    GUILD_APPLICATION_LIST = 214,
    GUILD_INFO = 215,
    GUILD_ANNOUNCE = 216,
    GUILD_KICK = 217,
    GUILD_DEMISE = 218,
    GUILD_PROMOTION = 219,
    GUILD_DEMOTION = 220,
    GUILD_DISSOLVE = 221,
    GUILD_APPROVAL = 222,
    GUILD_SET = 223,
    GUILD_QUIT_NOTICE = 224,
    GUILD_LIST = 225,
    GUILD_DETAIL = 226,
    GUILD_ANNOUNCEMENT = 227,
    GUILD_SEARCH = 228,
    GUILD_FAST_JOIN = 229,
    GUILD_NEW_APPLICATION = 230,
    GUILD_RESEARCH = 231,
    GUILD_SLOTS_PLAY = 232,
    GUILD_SLOTS_CHANGE = 233,
    GUILD_SLOTS_ACCEPT = 234,
    GUILD_FIELD_WORK_START = 235,
    GUILD_FIELD_WORK_SPEED_UP = 236,
    GUILD_FIELD_WORK_REWARD = 237,
    GUILD_TRAIN_START = 238,
    GUILD_TRAIN_SETTLE = 239,
    GUILD_TRAIN_OPEN = 240,
    GUILD_RED_PACKET_CAPTURE = 241,
    GUILD_RED_PACKET_SEND = 242,
    GUILD_RED_PACKET_LIST = 243,
    GUILD_RED_PACKET_DETAIL = 244,
    GUILD_APPLICATION_DETAIL = 245,
    GUILD_MATCH_SIGN_UP = 246,
    GUILD_MATCH_RESULTS = 247,
    GUILD_MATCH_BUY = 248,
    GUILD_MATCH_STATUS = 249,
    TROOP_INFO = 250,
    TROOP_CREATE = 251,
    TROOP_FAST_JOIN = 252,
    TROOP_JOIN = 253,
    TROOP_QUIT = 254,
    TROOP_CHANGE_HERO = 255,
    TROOP_CHANGED = 256,
    TROOP_SET = 257,
    TROOP_FIGHT = 258,
    /// <summary>
    /// Numbering resumes at 260 after TROOP_FIGHT = 258, so 259 has no name in this enum.
    /// </summary>
    GUILD_MATCH_RESULTS_DATA = 260,
    BATTLE_VIDEO = 261,
    GUILD_MATCH_RANKING_LIST_DATA = 262,
    GUILD_MATCH_RANKING_LIST = 263,
    GUILD_MAIL = 264,
    ACTIVITY_GET_POPCORN = 280,
    ACTIVITY_WISH_POOL_SET = 281,
    ACTIVITY_WISH_POOL_GET = 282,
    ACTIVITY_LEVEL_GIFT = 283,
    ACTIVITY_PROGRESS_ACTIVTY_GET = 284,
    ACTIVITY_EXCHANGE = 285,
    ACTIVITY_LOTTERY = 286,
    ACTIVITY_TIME_LIMIT_PAY_GET = 287,
    BUY_VIP_GIFT = 290,
    MONTH_CARD_DAILY_REWARD = 291,
    GET_RANKING_LIST = 300,
    GET_ROLE_SUMMARY = 310,
    SET_HEAD = 311,
    TECH_UP = 320,
    TECH_RESET = 321,
    HOLLYWOOD_EXP_UP = 330,
    SOCIAL_GET_SHARE_REWARD = 340,
    SOCIAL_GET_BIND_ACCOUNT_REWARD = 341,
    SOCIAL_GET_RETAINING_REWARD = 342,
    OPEN_CHEST = 350,
    OPEN_RANDOM_CHEST = 351,
    OPEN_TECH_EQUIP_CHEST = 352,
    TECH_EQUIP_LEVEL_UP = 360,
    TECH_EQUIP_QUALITY_UP = 361,
    TECH_EQUIP_ON = 362,
    TECH_EQUIP_OFF = 363,
    TECH_EQUIP_SELL = 364,
    TECH_EQUIP_MARK = 365,
    LEGEND_CHALLENGE = 370,
    LEGEND_CHALLENGE_BUY_TIMES = 371,
    NEW_ACTIVITY_PULL = 380,
    NEW_ACTIVITY_OPERATION = 381,
    NEW_ACTIVITY_RESET = 382,
    NEW_ACTIVITY_SCORE_REWARD = 383,
    NEW_ACTIVITY_RANKING_LIST = 384,
    NEW_ACTIVITY_DATA_NOTICE = 385,
    NEW_ACTIVITY_EVENT = 386,
    ARTIFACT_STRENGTHEN = 390,
    ARTIFACT_STRENGTHEN_RESULT_OP = 391,
    ARTIFACT_UNLOCK = 392,
    GARDEN_TEAM = 400,
    GARDEN_ENTER = 401,
    GARDEN_COLLECT = 402,
    GARDEN_FIGHT = 403,
    GARDEN_SPEED = 404,
    GARDEN_HEAL = 405,
    GARDEN_REVIVE = 406,
    GARDEN_REPLAY = 407,
    GARDEN_VITALITY = 408,
    GARDEN_EXIT = 409,
    GARDEN_MOVE = 410,
    GARDEN_NOTICE = 411,
    GARDEN_SHOP = 412,
    GARDEN_VIDEO = 413,
    GEM_BUY = 420,
    GEM_FUSE = 421,
    GEM_REFORM = 422,
    SUPER_WEAPON_UNLOCK = 430,
    SUPER_WEAPON_STRENGTHEN = 431,
    SUPER_WEAPON_STRENGTHEN_CONFIRM = 432,
    SUPER_WEAPON_UPGRADE = 433,
    SUPER_WEAPON_GEM = 434,
    SUPER_WEAPON_EQUIP = 435
  }

  public enum TOCodes {
    INVITE_CODE = 0,
    MOBILE = 1,
    CD_KEY = 2
  }

  public enum TOCombatResults {
    KO = 0,
    ROUND_LIMIT = 1
  }

  /// <summary>
  /// No member has the value 6: the list goes from PVP_REFRESH_OPPONENT = 5 to
  /// SPEED_UP_ARENA_COOLDOWN = 7.
  /// </summary>
  public enum TODiamondCosts {
    BUY_POPCORN_COST = 0,
    BUY_GOLD_COST = 1,
    RESET_ELITE_STORY = 2,
    PVP_TIMES = 3,
    REFRESH_STORE_COST = 4,
    PVP_REFRESH_OPPONENT = 5,
    SPEED_UP_ARENA_COOLDOWN = 7,
    GUILD_SLOTS_CHANGE_COST = 8,
    TECH_RESET_COST = 9,
    GARDEN_VITALITY_COST = 10,
    GARDEN_REVIVE_COST = 11,
    GARDEN_SPPED_UP_COST = 12,
    GARDEN_HEAL_COST = 13,
    LEGEND_CHALLENGE_TIMES = 14
  }

  /// <summary>
  /// Directions are numbered 0 to 3 in the order left, up, right, down, so (value + 1) % 4 steps to
  /// the next entry, e.g. DOWN = 3 gives 0, LEFT.
  /// </summary>
  public enum TODirs {
    LEFT = 0,
    UP = 1,
    RIGHT = 2,
    DOWN = 3
  }

  public enum TODrawTypes {
    DIAMOND_DRAW = 0,
    GOLD_DRAW = 1,
    EQUIP_DRAW = 2,
    EQUIP_TICKET_DRAW = 3,
    PHONE_TICKET_DRAW = 4
  }

  /// <summary>
  /// EFF_HURT_REDUCE = 11 is declared last but fills the slot between EFF_SPD_PERCENT = 10 and
  /// EFF_COMBAT_POWER_ADD = 12, so all values 0 to 15 are named.
  /// </summary>
  public enum TOEffs {
    EFF_ATK = 0,
    EFF_ATK_PERCENT = 1,
    EFF_DEF = 2,
    EFF_DEF_PERCENT = 3,
    EFF_HP = 4,
    EFF_HP_PERCENT = 5,
    EFF_CRI_RATE = 6,
    EFF_CRI_HURT = 7,
    EFF_CRI_HURT_REDUCE = 8,
    EFF_SPD = 9,
    EFF_SPD_PERCENT = 10,
    EFF_COMBAT_POWER_ADD = 12,
    EFF_DODGE_RATE_PERCENT = 13,
    EFF_ACCURACY = 14,
    EFF_CRI_RATE_PERCENT = 15,
    EFF_HURT_REDUCE = 11
  }

  public enum TOEquips {
    WEAPON = 0,
    CLOTHES = 1,
    TROUSERS = 2,
    SHOES = 3
  }

  public enum TOFunctions {
    DUNGEON_FUNC = 0,
    MISSION_FUNC = 1,
    ARENA_FUNC = 2,
    STORE_FUNC = 3,
    CHALLENGE_FUNC = 4,
    GUILD_FUNC = 5,
    DAILY_TASK_FUNC = 6,
    TROOP_FUNC = 7,
    LEGEND_CHALLENGE_FUNC = 8,
    HOLLYWOOD = 9
  }

  /// <summary>
  /// Four members numbered 0 to 3; FEMALE is the default value.
  /// </summary>
  public enum TOGenders {
    FEMALE = 0,
    MALE = 1,
    BI = 2,
    ASEXUAL = 3
  }
  #endregion
  
}
