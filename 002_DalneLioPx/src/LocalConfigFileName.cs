/*
 * Holds the file names of the JSON config tables as public static strings, one field per table;
 * each value is the field name followed by ".json". The fields are not readonly, so reassigning
 * one changes which file every reader of that field gets. The namespace is spelled Dalnelio, which
 * differs in case from DalneLio used by the views, so callers must import it separately.
 */
namespace Dalnelio.Px
{
    /// <summary>
    /// Static, so it is never instantiated; callers read LocalConfigFileName.&lt;table&gt;.
    /// </summary>
    public static class LocalConfigFileName
    {
        /// <summary>
        /// Entries are kept in alphabetical order of their names, so tables that share a prefix
        /// such as activity_ sit together.
        /// </summary>
        public static string activity_7_day_carnival = "activity_7_day_carnival.json";
        public static string activity_bind_phone = "activity_bind_phone.json";
        public static string activity_daily_checkin = "activity_daily_checkin.json";
        public static string activity_first_pay_reward = "activity_first_pay_reward.json";
        public static string activity_grow_fund = "activity_grow_fund.json";
        public static string activity_grow_gift_bag = "activity_grow_gift_bag.json";
        public static string activity_invite_friend = "activity_invite_friend.json";
        public static string activity_level_gift = "activity_level_gift.json";
        public static string activity_pay_reward = "activity_pay_reward.json";
        public static string activity_picture = "activity_picture.json";
        public static string activity_text = "activity_text.json";
        public static string activity_type_info = "activity_type_info.json";
        /// <summary>
        /// Both arena tables are rewards, split into a daily table and a rank table.
        /// </summary>
        public static string arena_daily_reward = "arena_daily_reward.json";
        public static string arena_rank_reward = "arena_rank_reward.json";
        public static string artwork = "artwork.json";
        public static string baseinfo = "baseinfo.json";
        /// <summary>
        /// building has two more specific tables next to it, building_arena and
        /// building_training_house, each a field of its own.
        /// </summary>
        public static string building = "building.json";
        public static string building_arena = "building_arena.json";
        public static string building_training_house = "building_training_house.json";
        /// <summary>
        /// The challenge table is followed by its battle and buff tables, in the same
        /// base-plus-suffix naming.
        /// </summary>
        public static string challenge = "challenge.json";
        public static string challenge_battle = "challenge_battle.json";
        public static string challenge_buff = "challenge_buff.json";
        public static string character_gender = "character_gender.json";
        public static string character_knockout = "character_knockout.json";
        public static string character_type = "character_type.json";
        public static string common = "common.json";
        public static string config = "config.json";
        public static string diamond_cost = "diamond_cost.json";
        public static string dungeon = "dungeon.json";
        public static string dungeon_battle = "dungeon_battle.json";
        public static string dungeon_reward = "dungeon_reward.json";
        public static string enemy = "enemy.json";
        public static string equip = "equip.json";
        public static string equip_attribute = "equip_attribute.json";
        public static string equip_level = "equip_level.json";
        public static string equip_level_cost = "equip_level_cost.json";
        public static string equip_material = "equip_material.json";
        public static string equip_quality = "equip_quality.json";
        public static string equip_type = "equip_type.json";
        public static string exp_item = "exp_item.json";
        public static string field_work = "field_work.json";
        public static string field_work_quest = "field_work_quest.json";
        public static string field_work_reward = "field_work_reward.json";
        public static string field_work_team = "field_work_team.json";
        /// <summary>
        /// The hero tables all share the hero_ prefix; hero.json is the base table without a
        /// suffix.
        /// </summary>
        public static string hero = "hero.json";
        public static string hero_attribute = "hero_attribute.json";
        public static string hero_filter = "hero_filter.json";
        public static string hero_kill_point = "hero_kill_point.json";
        public static string hero_level = "hero_level.json";
        public static string hero_quality = "hero_quality.json";
        public static string hero_sound = "hero_sound.json";
        public static string hero_star = "hero_star.json";
        public static string hero_wake = "hero_wake.json";
        public static string item = "item.json";
        public static string karma = "karma.json";
        public static string karma_undetermined = "karma_undetermined.json";
        public static string material = "material.json";
        public static string mission = "mission.json";
        public static string mission_board = "mission_board.json";
        public static string mission_gear = "mission_gear.json";
        public static string mission_reward = "mission_reward.json";
        public static string mission_type = "mission_type.json";
        public static string month_card = "month_card.json";
        public static string pay = "pay.json";
        public static string phone_booth = "phone_booth.json";
        public static string player = "player.json";
        public static string popcorn_factory = "popcorn_factory.json";
        public static string popcorn_storage = "popcorn_storage.json";
        public static string resource = "resource.json";
        public static string reward_type = "reward_type.json";
        /// <summary>
        /// The skill data is split over five files: skill has no suffix and the others run from
        /// skill_2 to skill_5.
        /// </summary>
        public static string skill = "skill.json";
        public static string skill_2 = "skill_2.json";
        public static string skill_3 = "skill_3.json";
        public static string skill_4 = "skill_4.json";
        public static string skill_5 = "skill_5.json";
        /// <summary>
        /// story is followed by its battle, chest and two reward tables.
        /// </summary>
        public static string story = "story.json";
        public static string story_battle = "story_battle.json";
        public static string story_chest = "story_chest.json";
        public static string story_first_reward = "story_first_reward.json";
        public static string story_star_reward = "story_star_reward.json";
        public static string talk = "talk.json";
        /// <summary>
        /// text.json is a different file from activity_text.json, and each has its own field.
        /// </summary>
        public static string text = "text.json";
        public static string training_house = "training_house.json";
    }
}
