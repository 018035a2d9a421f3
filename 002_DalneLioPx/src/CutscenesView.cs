/*
 * Runs the screen-open and screen-close transitions. Each method puts both panels at a shared
 * position and tweens their X over one second. The caller's callback runs when the right panel's
 * tween ends. Closing also raises the global combat-complete event first.
 */
using UnityEngine;
using UnityEngine.Events;
using DG.Tweening;

namespace DalneLio.Px
{
    public class CutscenesView : MonoBehaviour
    {
        const float m_Time =1.0f;
        [SerializeField]
        Transform LeftObj; 

        [SerializeField]
        Transform RightObj;
        
        [SerializeField]
        float leftNormalValue;

        [SerializeField]
        float leftExtendValue;

        [SerializeField]
        float rightNormalValue;

         [SerializeField]
         public float RightExtendValue;

        /// <summary>
        /// Both methods use this as both the start position and the X target.
        /// </summary>
        Vector3 m_Pos = new Vector3(9999f, 9999f);

        /// <summary>
        /// 开屏
        /// </summary>
        public void CutscenesOpen(UnityAction callBackAction )
        {
            LeftObj.localPosition = m_Pos;
            RightObj.localPosition = m_Pos;

            LeftObj.DOLocalMoveX(m_Pos.x, m_Time);
            // Only the right tween carries the callback. Both tweens share m_Time, so it fires
            // when both are done.
            RightObj.DOLocalMoveX(m_Pos.x, m_Time).OnComplete(() =>  
            {
                if (null != callBackAction)
                {
                    callBackAction();
                }
            });
        }

        /// <summary>
        /// 关屏
        /// </summary>
        public void CutscenesClose(UnityAction callBackAction)
        {
            // Raised before the tween starts, so listeners run at once rather than after the
            // transition.
            SingletonBase<GlobalMessage>.Instance.CombatCompleteEvent.Invoke();

            LeftObj.localPosition = m_Pos;
            RightObj.localPosition = m_Pos;

            LeftObj.DOLocalMoveX(m_Pos.x, m_Time);
            RightObj.DOLocalMoveX(m_Pos.x, m_Time).OnComplete(()=>
            {
                if (null != callBackAction)
                {
                    callBackAction();
                }
            });
            Debug.Log("17");
        }
    }
}
