/*
 * Carries the hero to show and a flag telling whether the details window should open at its karma
 * position; the flag defaults to false.
 */
using UnityEngine;

namespace DalneLio.Px
{
    public class CharacterDetailsWindowOpenParam : INodeViewParam
    {
        public HeroModel heroModel;
        public bool isDefaultShowKarma;

        public CharacterDetailsWindowOpenParam(HeroModel model, bool defaultShowKarma = false)
        {
            heroModel = model;
            isDefaultShowKarma = defaultShowKarma;
        }
    }
}
