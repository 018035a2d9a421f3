/*
 * Collects the board's tiles row by row and initialises each with its brick data. Each row view
 * lazily caches the ExploreChessView on each of its children, in child order. The board joins the
 * rows in array order, so the i-th tile in that flattened list is paired with data[i].
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class ExploreChessBoardRowView : MonoBehaviour
    {
        private ExploreChessView[] _chesses;

        public ExploreChessView[] GetChesses()
        {
            // Cached on the first call, so children added later are not picked up.
            if(_chesses == null)
            {
                _chesses = new ExploreChessView[transform.childCount];

                for (int i = 0; i < transform.childCount; i++)
                {
                    _chesses[i] = transform.GetChild(i).gameObject.GetComponent<ExploreChessView>();
                }
            }

            return _chesses;
        }
    }

    public class ExploreChessBoardView : MonoBehaviour
    {
        [SerializeField]
        private ExploreChessBoardRowView[] _chessRows;
      
        [HideInInspector]
        public List<ExploreChessView> _listChesses;

        public void Init(int styleId, BrickData[] data)
        {
            Debug.Log("ExploreChessBoardView:Init");
            _listChesses = new List<ExploreChessView>();

            for (int i = 0; i < this._chessRows.Length; i++)
            {
                _listChesses.AddRange(_chessRows[i].GetChesses());
            }

            for (int i = 0; i < _listChesses.Count; i++)
            {
                // data needs at least as many entries as there are tiles.
                _listChesses[i].Init(styleId, data[i]);
            }
        }
    }
}
