/*
 * Binds its Canvas to the main camera on Awake and maps click ids to node views: 0 opens the bag,
 * 1 opens the mail, and other ids do nothing.
 */
using UnityEngine;
using DalneLio.Px;
namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ QuickListView ")]
    public class QuickListView : MonoBehaviour
    {
        public void Awake()
        {
            GetComponent<Canvas>().worldCamera = Camera.main;
        } 
        public void OnClick(int id)
        {
            switch (id)
            {
                case 0:
                    GeneralView.Instance.OpenNodeView(NodeViewEnum.Bag, null);
                    break;
                case 1:
                    GeneralView.Instance.OpenNodeView(NodeViewEnum.Mail, null);
                    break;
            }
        }

    }
}
