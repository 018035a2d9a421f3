/*
 * Holds the seat objects of the theater layout for other code to reach.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace DalneLio.Px
{
    /// <summary>
    /// 剧场布置窗口
    /// </summary>
    public class TheaterScreenView : MonoBehaviour
    {
        public GameObject[] Seats;
    }
}
