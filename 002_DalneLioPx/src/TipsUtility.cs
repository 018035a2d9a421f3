/*
 * Shows notice pop-ups by loading the CommonPrefab/noticeWindow prefab from Resources,
 * instantiating it and passing the text and optional Transform to its NoticeTextView. One static
 * reference tracks the latest window. WarningTips and ErrorTips refuse to open while it is live,
 * RepeatWarningTips opens regardless, and Hide deactivates it and forgets it.
 */
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ TipsUtility ")]
    public class TipsUtility : MonoBehaviour
    {
        /// <summary>
        /// Holds the open pop-up; WarningTips and ErrorTips are blocked while it is still set and
        /// not destroyed. Hide makes it inactive and clears it.
        /// </summary>
        private static GameObject oldGameObject;

        /// <summary>
        /// 警告弹框
        /// </summary>
        /// <param name="tipString"></param>
        public static GameObject WarningTips(string tipString, Transform transform = null)
        {
            if (oldGameObject != null)
            {
                // When blocked, this returns null instead of a window, so callers must handle a
                // missing result.
                return null;
            }
            GameObject noticeObject = Resources.Load("CommonPrefab/noticeWindow", typeof(GameObject)) as GameObject;
            oldGameObject = GameObject.Instantiate(noticeObject);
            oldGameObject.GetComponent<NoticeTextView>().InitNoticeWindow(tipString, transform);
            return oldGameObject;
        }

        public static void RepeatWarningTips(string tipString, Transform transform = null)
        {
            GameObject noticeObject = Resources.Load("CommonPrefab/noticeWindow", typeof(GameObject)) as GameObject;
            // The tracked reference is overwritten without a check, so an earlier window stays
            // open and later Hide calls reach only the newest one.
            oldGameObject = GameObject.Instantiate(noticeObject);
            oldGameObject.GetComponent<NoticeTextView>().InitNoticeWindow(tipString, transform);
        }
        /// <summary>
        /// 错误信息提示框
        /// </summary>
        /// <param name="tipString"></param>
        public static void ErrorTips(string tipString, Transform transform = null)
        {
            if (oldGameObject != null)
            {
                return;
            }
            GameObject noticeObject = Resources.Load("CommonPrefab/noticeWindow", typeof(GameObject)) as GameObject;
            oldGameObject = GameObject.Instantiate(noticeObject);
            // The text passes through DataConvertUtility.SetRedColor first; unlike WarningTips,
            // nothing is returned.
            oldGameObject.GetComponent<NoticeTextView>().InitNoticeWindow(DataConvertUtility.SetRedColor(tipString), transform);
        }

        public static void Hide()
        {
            if (oldGameObject)
            {
                // The window is deactivated, not destroyed, so it stays in the scene inactive.
                oldGameObject.SetActive(false);
                oldGameObject = null;
            }
        }
    }
}
