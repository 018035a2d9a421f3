/*
 * Switches a reward chest between its opened and closed looks. SetChessCurrentState always hides
 * the top-floor marker. SetShowTopFloor shows that marker and hides this view's own object.
 */
using UnityEngine;

namespace DalneLio.Px
{
    public class ChallengeAwardShowView : MonoBehaviour
    {
        public GameObject openChess;
        public GameObject closeChess;
        public GameObject infoObj;
        public GameObject IsTopFloorObj;

        public void SetChessCurrentState(bool isOpen)
        {
            openChess.SetActive(isOpen);
            closeChess.SetActive(!isOpen);
            infoObj.SetActive(!isOpen);
            IsTopFloorObj.SetActive(false);
        }

        public void SetShowTopFloor()
        {
            IsTopFloorObj.SetActive(true);
            gameObject.SetActive(false);
        }
    }

}
