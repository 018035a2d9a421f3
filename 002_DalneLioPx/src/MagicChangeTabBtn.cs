/*
 * Tab button for the conversion page: it switches between its selected and unselected visuals, and
 * it holds the content and mode that the activity view switches to.
 */
using UnityEngine;
namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ MagicChangeTabBtn ")]
    public class MagicChangeTabBtn : MonoBehaviour
    {
        public GameObject SelectedGo;
        public GameObject UnSelectedGo;

        public MagicChangeContent Content;
        public MagicChangeActivityView.Changemode ChangeMode;

        public void SetSelected()
        {
            SelectedGo.SetActive(true);
            UnSelectedGo.SetActive(false);
        }

        public void SetUnSelected()
        {
            SelectedGo.SetActive(false);
            UnSelectedGo.SetActive(true);
        }

    }
}
