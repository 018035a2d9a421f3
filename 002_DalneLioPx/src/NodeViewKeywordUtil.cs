/*
 * Turns a system-chat shortcut string into the view to open plus an optional parameter object for
 * that view. The string is split on '.' into groups, and each group into a keyword and an optional
 * comma-separated int list in parentheses. The first group's keyword picks the NodeViewEnum from a
 * static table. For some views, the second group's keyword and numbers are then read through the
 * smaller tables. Only Story, Office, Store, Activity and Charge can get a parameter; every other
 * view is returned with a null Param.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class NodeViewKeywordUtil
    {
        /// <summary>
        /// One dot-separated segment: Keyword is the text before '(' and Param holds the parsed
        /// ints, or null when the segment has no parentheses.
        /// </summary>
        private struct ParamGroup
        {
            public string Keyword;

            public int[] Param;

            

            public ParamGroup(string keyword, int[] param)
            {
                Keyword = keyword;
                Param = param;
            }
        }

        public struct NodeViewInfo
        {
            public NodeViewEnum ViewEnum;

            public INodeViewParam Param;

            public NodeViewInfo(NodeViewEnum viewEnum, INodeViewParam param)
            {
                ViewEnum = viewEnum;

                Param = param;
            }
        }

        /// <summary>
        /// Lookups use the default case-sensitive string comparer, and an unknown first keyword
        /// makes the indexer throw KeyNotFoundException. Both "charge" and "vip_about" open the
        /// Charge view.
        /// </summary>
        private static Dictionary<string, NodeViewEnum> _dicViewKeyword = new Dictionary<string, NodeViewEnum>
        {
            {"home",NodeViewEnum.Home},
            {"story",NodeViewEnum.Story},
            {"dungeon",NodeViewEnum.Dungeon},
            {"office",NodeViewEnum.Office},
            {"challenge",NodeViewEnum.Challenge},
            {"arena",NodeViewEnum.Arena},
            {"phonebooth",NodeViewEnum.PhoneBooth},
            {"mission",NodeViewEnum.Mission},
            {"store",NodeViewEnum.Store},
            {"charge",NodeViewEnum.Charge},
            {"guild_slots",NodeViewEnum.GuildSlots},
            {"guild_match",NodeViewEnum.GuildMatch},
            {"activity",NodeViewEnum.Activity},
            {"hollywood",NodeViewEnum.Hollywood},
            {"vip_about",NodeViewEnum.Charge},
            {"rating_rank",NodeViewEnum.HeroRatingRanking},
            {"new_server_team_ranking",NodeViewEnum.NewServerTeamRanking},
            {"lucky_draw",NodeViewEnum.LuckyDraw},
            {"starcraft",NodeViewEnum.StarcraftSence},
        };

        private static Dictionary<string, bool> _dicStoryKeyword = new Dictionary<string, bool>
        {
            {"hard",true},
        };

        /// <summary>
        /// Maps the second keyword of an office shortcut to the character function; an unknown
        /// keyword throws KeyNotFoundException.
        /// </summary>
        private static Dictionary<string, CharFuncEnum> _dicOfficeKeyword = new Dictionary<string, CharFuncEnum>
        {
            {"upgrade",CharFuncEnum.Upgrade},
            {"upstar",CharFuncEnum.UpStar},
            {"upquality",CharFuncEnum.UpQuality},
            {"equip",CharFuncEnum.Equip},
            {"skill",CharFuncEnum.Skill}
        };

        private static Dictionary<string, TargetChargeWindowEnum> _dicChargeKeyword = new Dictionary<string,TargetChargeWindowEnum>
        {
            {"charge",TargetChargeWindowEnum.CHARGE},
            {"vip",TargetChargeWindowEnum.VIP },
        };

        /// <summary>
        /// Maps the second keyword of a store shortcut to the store tab; "myth" and "misc" both
        /// select the mystical store.
        /// </summary>
        private static Dictionary<string, com.garratia.trash.TOStores> _dicStoreKeyword = new Dictionary<string, Stores>
        {
            {"myth",Stores.MYSTICAL_STORE},
            {"gold",Stores.GOLD_STORE},
            {"silver",Stores.SILVER_STORE },
            {"misc",Stores.MYSTICAL_STORE },
            {"guild",Stores.GUILD_STORE },
            {"equip",Stores.EQUIP_STORE }
        };

        /// <summary>
        /// 将系统聊天中的界面快捷入口转换为界面参数信息
        /// </summary>
        /// <param name="keyword">
        /// 系统聊天中只接受指定结构的字符串，结构为：ViewKeyword.((徽标上显示的信息)ParamKeyword(ParamData...,ParamData...,...))(...)
        /// </param>
        /// <returns></returns>
        public static NodeViewInfo KeywordToNodeView(string keyword)
        {
            // Example: "office.equip(12,1,3)" gives the groups "office" and "equip(12,1,3)".
            // Splitting the second group on '(' and ')' gives "equip", "12,1,3" and "", so its
            // Param becomes {12,1,3}.
            string[] strGroups = keyword.Split('.');

            ParamGroup[] groups = System.Array.ConvertAll(strGroups, input =>
            {
                string[] nameDatas = input.Split('(', ')');

                // Empty parentheses such as "store()" leave nameDatas[1] as "", and int.Parse("")
                // throws FormatException, as does any non-numeric entry.
                int[] param = nameDatas.Length>1? System.Array.ConvertAll(nameDatas[1].Split(','), data => int.Parse(data)):null;


                return new ParamGroup(nameDatas[0], param);
            });

            //第一个是必须的，第二个是可选的
            NodeViewEnum viewEnum = _dicViewKeyword[groups[0].Keyword];
            int[] param1 = groups[0].Param;

            string keyword2 = null;
            int[] param2 = null;
            // Only the first two groups are read; any further groups are parsed but ignored.
            if (groups.Length>1)
            {
                keyword2 = groups[1].Keyword;
                param2 = groups[1].Param;
            }

            INodeViewParam param = null;

            switch (viewEnum)
            {
                case NodeViewEnum.Story://有id参数时按id进入，带第二个关键字（hard）走困难流程，否则走刷门票流程
                    if (param1 != null)
                    {
                        // Only the first number is used as the id; any extra numbers are ignored.
                        param = StoryMainView.CreateParam(param1[0], null);
                    }
                    else if (keyword2!=null)
                    {
                        param = StoryMainView.CreateParam(true);
                    }
                    else
                    {
                        param = StoryMainView.CreateParam(false);
                    }

                    break;

                case NodeViewEnum.Office:

                    // Office without a second keyword leaves param null.
                    if (keyword2 != null)
                    {
                        CharFuncEnum flow = _dicOfficeKeyword[keyword2];
                        if (param2 != null)
                        {
                            // Equip with exactly three numbers is read as id, show type and equip
                            // index, and it opens the attribute UI with those extras.
                            if (flow == CharFuncEnum.Equip && param2.Length == 3)
                            {
                                EquipLayerPanelExtrasData extrasData = new EquipLayerPanelExtrasData();
                                extrasData.currentShowType = param2[1];
                                extrasData.currentEquipIndex = param2[2];

                                param = DalneLio.Px.Office.OfficeView.CreateParam(param2[0], flow, EnterAttrributeUI.Attribute, extrasData);
                            }
                            else
                            {
                                // Any other function, or any other count of numbers, uses just the
                                // first number and opens team selection.
                                param = DalneLio.Px.Office.OfficeView.CreateParam(param2[0], flow, EnterAttrributeUI.SelectTeam, null);
                            }
                        }
                        else
                        {
                            // Without numbers, the function opens with no id.
                            param = DalneLio.Px.Office.OfficeView.CreateParamWithoutId(flow, EnterAttrributeUI.Attribute, null);
                        }
                    }
                    break;

                case NodeViewEnum.Store:
                    if (keyword2 != null)
                    {
                        // An unknown store keyword throws KeyNotFoundException.
                        param = StoreRootView.CreateParam(_dicStoreKeyword[keyword2]);
                    }
                    break;

                case NodeViewEnum.Activity:
                    if (param1 != null)
                    {
                        param = ActivityView.CreateParam(param1[0]);
                    }
                    break;

                case NodeViewEnum.Charge:
                    if (keyword2 != null)
                    {
                        var chargeWindow =_dicChargeKeyword[keyword2];
                        // Example: "charge.vip" opens the charge window on its VIP tab.
                        param = new TargetChargeWindow(chargeWindow);
                    }
                    break;
            }

            return new NodeViewInfo(viewEnum, param);
        }
    }

}
