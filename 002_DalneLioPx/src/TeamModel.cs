/*
 * Keeps a team of up to MaxHeroNum heroes in two parallel structures: HeroPortraits, indexed by
 * display slot, and _herosPos, the formation order, where a placed hero takes the first free
 * entry. SetPortraitWithId fills both, and RemoveHeroById and ClearHeros clear both, so slots and
 * formation stay paired, while SetTeamPos later reorders only the formation. Heros, Rating, the id
 * lists and the experience methods all read the formation and skip empty entries.
 */
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class TeamModel : ModelBase
    {
        /// <summary>
        /// Formation order; null marks an empty position, and entries need not line up with
        /// HeroPortraits indexes.
        /// </summary>
        private HeroModel[] _herosPos;
        public int MaxHeroNum;
        public List<HeroModel> HeroPortraits; 

        public TeamModel(int heroSum)
        {
            MaxHeroNum = heroSum;

            _herosPos = new HeroModel[MaxHeroNum];

            // The capacity alone leaves Count at zero, so the loop below adds one null per slot to
            // make index assignment in SetPortraitWithId valid.
            HeroPortraits = new List<HeroModel>(MaxHeroNum);

            for (int i = 0; i < MaxHeroNum; i++)
            {
                HeroPortraits.Add(null);
            }
        }

        public TeamModel()
            : this(6)
        {

        }

        /// <summary>
        /// Each list index is a slot and a negative id clears it. For example [3, -1, 7] gives
        /// portraits [hero 3, null, hero 7, …] and formation [hero 3, hero 7, null, …]; indexes at
        /// or past heroSum only log an out-of-range error.
        /// </summary>
        public TeamModel(IList<int> heroIdList, int heroSum) : this(heroSum)
        {
            for (int i = 0; i < heroIdList.Count; i++)
            {
                int heroId = heroIdList[i];
                if (heroId >= 0)
                {
                    SetPortraitWithId(i, heroId);
                }
                else
                {
                    SetPortraitWithId(i, -1);
                }
            }
        }

        public TeamModel(IList<int> heroIdList) : this(heroIdList, 6)
        {
        }

        /// <summary>
        /// Builds a new list on every access, holding the formation's heroes in position order with
        /// the gaps dropped.
        /// </summary>
        public List<HeroModel> Heros
        {
            get {
                List<HeroModel> list = new List<HeroModel>();
                for (int i = 0; i < _herosPos.Length; i++)
                {
                    if (_herosPos[i] != null)
                    {
                        list.Add(_herosPos[i]);
                    }
                }
                return list;
            }
        }

        /// <summary>
        /// Sums CombatRating over the heroes returned by Heros; an empty team rates 0.
        /// </summary>
        public int Rating
        {
            get
            {
                int rating = 0;
                for (int i = 0; i < Heros.Count; i++)
                {
                    rating += Heros[i].HeroData.CombatRating;
                }

                return rating;
            }
        }

        /// <summary>
        /// Fills the first empty display slot; does nothing when all
        /// positions are taken.
        /// </summary>
        public void AddHeroById(int id)
        {
            for (int i = 0; i < HeroPortraits.Count; i++)
            {
                // Requires both a free display slot and a free formation entry, so this method
                // only adds a hero that also gets a formation place.
                if (HeroPortraits[i] == null && System.Array.IndexOf(_herosPos, null) >= 0)
                {
                    SetPortraitWithId(i, id);
                    break;
                }
            }
        }

        public void RemoveHeroById(int id)
        {
            // Each flag stops after the first match in its structure, because a hero's portrait
            // slot and formation entry may sit at different indexes; the loop ends once both are
            // cleared, and an absent id changes nothing.
            bool flag1 = false;
            bool flag2 = false;
            for (int i = 0; i < MaxHeroNum; i++)
            {
                if (!flag1
                    && HeroPortraits[i] != null
                    && HeroPortraits[i].Id == id)
                {
                    HeroPortraits[i] = null;
                    flag1 = true;
                }

                if (!flag2 && _herosPos[i] != null && _herosPos[i].Id == id)
                {
                    _herosPos[i] = null;
                    flag2 = true;
                }

                if (flag1 && flag2)
                {
                    break;
                }
            }
        }

        public void SetPortraitWithId(int postion , int heroId)
        {
            if (postion >= 0 && postion < MaxHeroNum)
            {
                // An occupied slot first loses its hero from both structures, so the replaced hero
                // leaves no formation entry behind.
                if (HeroPortraits[postion] != null && HeroPortraits[postion].Id >= 0)
                {
                    RemoveHeroById(HeroPortraits[postion].Id);
                }

                if (heroId >= 0)
                {
                    HeroModel hero = HeroManagerModel.Instance.GetHeroModelById(heroId);
                    HeroPortraits[postion] = hero;
                    // The hero goes into the first empty formation entry; with none free it is
                    // held in the portrait slot only.
                    for (int i = 0; i < MaxHeroNum; i++)
                    {
                        if (_herosPos[i] == null)
                        {
                            _herosPos[i] = hero;
                            break;
                        }
                    }
                }
                else
                {
                    // A negative id just clears the display slot; the removal above has already
                    // freed the old hero's formation entry.
                    HeroPortraits[postion] = null;
                }
            }
            else
            {
                Debug.LogError(new object[]{ "TeamModel Set Hero Failed " + postion + "out of range"});
            }
        }

        public void ClearHeros()
        {
            for (int i = 0; i < MaxHeroNum; i++)
            {
                _herosPos[i] = null;
                HeroPortraits[i] = null;
            }
        }

        /// <summary>
        /// Rebuilds the formation from ids, looking each one up among heroes already in it;
        /// negative or unmatched ids leave null. For example, formation [A(1), B(2), …] and posList
        /// [-1, 2, 1] give [null, B, A, null, null, null]. HeroPortraits is left unchanged.
        /// </summary>
        public void SetTeamPos(List<int> posList)
        {
            HeroModel[] herosPos = new HeroModel[6];
            for (int i = 0; i < posList.Count; i++)
            {
                if (posList[i] >= 0)
                {
                    herosPos[i] = System.Array.Find(_herosPos, (data) =>
                    {
                        return data != null && data.Id == posList[i];
                    });
                }
            }

            _herosPos = herosPos;
        }

        public List<int> GetHeroIdList()
        {
            List<int> idList = new List<int>();
            for (int i = 0; i < Heros.Count; i++)
            {
                idList.Add(Heros[i].Id);
            }
            return idList;
        }

        /// <summary>
        /// Counterpart to SetTeamPos: one entry per formation position, -1 where empty.
        /// </summary>
        public List<int> GetHerosPos()
        {
            List<int> posList = new List<int>();
            for (int i = 0; i < _herosPos.Length; i++)
            {
                posList.Add(_herosPos[i] != null ? _herosPos[i].Id : -1);
            }
            return posList;
        }

        public void AddHerosExp(int expIncrement)
        {
            if (Heros.Count == 0)
            {
                DalneLio.Debug.Log(new []{"No Hero Get Exp!"} );
                return;
            }

            for (int i = 0; i < Heros.Count; i++)
            {
                Heros[i].AddExp(expIncrement);
            }            
        }

        public List<ExpLevelIncrement> GetExpIncrementList(int expIncrement)
        {
            // Returns null rather than an empty list for a team without heroes; otherwise one
            // entry per hero, in Heros order.
            if (Heros.Count == 0)
            {
                return null;
            }

            List<ExpLevelIncrement> expLevelIncrements = new List<ExpLevelIncrement>();
            for (int i = 0; i < Heros.Count; i++)
            {
                expLevelIncrements.Add(ExpLevelIncrement.GetHeroExpLevelIncrement(expIncrement , Heros[i].HeroData));
            }
            return expLevelIncrements;
        }
    }
}
