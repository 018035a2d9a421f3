/*
 * Plays a skill-intro overlay: a half-opacity mask fades in, a skill background slides from an
 * offscreen position to the centre and then drifts further, and then the actor's Spine skeleton
 * and the background fade out. After the fade, everything is reset and the stored callback runs.
 * Start measures the offscreen offset and parks both Spine actors, frozen, on a non-looping
 * "attack" animation. startAnimation unfreezes the chosen actor at half speed. The roleSelf and
 * callBack fields hold a single actor and callback at a time, and the nested OnComplete chain
 * reads them when it finishes.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using UnityEngine.Events;
namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ CombatSkillHint ")]
    public class CombatSkillHint : MonoBehaviour
    {
        const int roleStartPosX = 2220;        // 角色起始坐标
        const int roleEndPosX = 720;         // 角色结束坐标
        const int DIRECTION_OF_BOSS = -1;    //boss的出现的背景在父物体上的偏移方向
        const int DIRECTION_OF_PLAYER = 1;   //player的出现的背景在父物体上的偏移方向
        const int FINAL_HEIGHT = 85;       //动画完成时演员的高度
        public Transform bossSkillBackground;//boss技能
        public Transform boss;               //boss
        public GameObject bossSelf;          //boss动画物体
        public Transform playerSkillBackground; //player技能
        public Transform player;                //player
        public GameObject playerSelf;           //player动画物体
        public Transform mask;                //遮罩
        float orgionPosX;                   //初始背景位移值
        /// <summary>
        /// The actor whose skeleton is being shown; it is set by startAnimation and read again by
        /// the completion callbacks after several seconds of tweening.
        /// </summary>
        SkeletonAnimation roleSelf;           //演员spine
        public UnityAction callBack;         //技能动画完成回调
        private void Start()
        {
            // Resting offset is minus half this panel's width minus half the background's width;
            // e.g. a 1920 panel and a 600 background give -(960 + 300) = -1260, fully outside the
            // panel on one side.
            orgionPosX = -(gameObject.GetComponent<RectTransform>().sizeDelta.x / 2 + bossSkillBackground.GetComponent<RectTransform>().sizeDelta.x / 2); //每个背景所需位移值=技能背景长度一半+技能文字背景一半
            Debug.Log(orgionPosX + " " + Screen.width + " " + bossSkillBackground.GetComponent<RectTransform>().sizeDelta.x);
            // TimeScale 0 holds the attack pose still until startAnimation raises it to 0.5.
            bossSelf.GetComponent<SkeletonAnimation>().state.TimeScale = 0f;
            bossSelf.GetComponent<SkeletonAnimation>().loop = false;
            bossSelf.GetComponent<SkeletonAnimation>().AnimationName = "attack";
            playerSelf.GetComponent<SkeletonAnimation>().state.TimeScale = 0f;
            playerSelf.GetComponent<SkeletonAnimation>().loop = false;
            playerSelf.GetComponent<SkeletonAnimation>().AnimationName = "attack";

        }
        private void Update()
        {
            // Keys B and N trigger the player and boss sequences directly, without a callback
            // being assigned.
            if (Input.GetKeyDown(KeyCode.B))
            {
                startAnimation(playerSkillBackground, player, DIRECTION_OF_PLAYER); //用于测试
            }
            if (Input.GetKeyDown(KeyCode.N))
            {
                startAnimation(bossSkillBackground, boss, DIRECTION_OF_BOSS); //用于测试
            }
        }
        /// <summary>
        /// Stores the callback before starting so the end of the tween chain can invoke it.
        /// </summary>
        public void startPlayerSkiillHint(UnityAction cb)     //开始播放player技能
        {
            callBack = cb;
            startAnimation(playerSkillBackground, player, DIRECTION_OF_PLAYER);
        }
        public void startBossSkiillHint(UnityAction cb)     //开始播放boss技能
        {
            callBack = cb;
            startAnimation(bossSkillBackground, boss, DIRECTION_OF_BOSS);
        }
        //方向应为外部传值
        public void startAnimation(Transform background, Transform role, int direction)   //direction：出现方向  1开始播LocalMoveX 500  -1开始播LocalMoveX -500
        {
            mask.gameObject.SetActive(true);
            mask.GetComponent<Image>().DOFade(0.5f, 0.2f);
            roleSelf = role.GetComponentInChildren<SkeletonAnimation>();
            roleSelf.GetComponent<SkeletonAnimation>().state.TimeScale = 0.5f;
            // Factor is the target height over the mesh's current bounds height; e.g. a
            // 170-unit-tall mesh gives 85 / 170 = 0.5, halving localScale on the next line.
            var spineScale = FINAL_HEIGHT / roleSelf.gameObject.GetComponent<MeshRenderer>().bounds.size.y;   //spine物体缩放=期待高度/spine原始高度   
            Debug.Log(spineScale + " " + FINAL_HEIGHT + " " + roleSelf.gameObject.GetComponent<MeshRenderer>().bounds.size.y + roleSelf.gameObject.name);
            roleSelf.transform.localScale = roleSelf.transform.localScale * spineScale;
            // Three stages run in sequence: 1 s to x = 0, then 1.5 s on to 500 × direction (player
            // +500, boss -500), then 0.5 s of fades.
            background.DOLocalMoveX(0f, 1f).OnComplete(delegate ()
            {
                background.DOLocalMoveX(500f * direction, 1.5f).OnComplete(delegate ()
                {
                    // The skeleton alpha goes from 1 to 0 over the same 0.5 s as the background's
                    // CanvasGroup fade, so both vanish together.
                    AnimationUtility.DoSkeletonRendererFade(roleSelf.GetComponent<SkeletonRenderer>(), 1, 0, 0.5f);
                    background.GetComponent<CanvasGroup>().DOFade(0f, 0.5f).OnComplete(() =>        //放完技能后的各种初始化
                   {
                       mask.gameObject.SetActive(false);
                       mask.GetComponent<Image>().DOFade(0f, 0.2f);
                       // Returns the background to orgionPosX × direction, so the player's
                       // background sits at -1260 and the boss's at +1260 in the example above,
                       // ready for the next slide.
                       background.GetComponent<RectTransform>().anchoredPosition = new Vector2(orgionPosX * direction, background.GetComponent<RectTransform>().anchoredPosition.y);
                       background.GetComponent<CanvasGroup>().alpha = 1;
                       roleSelf.GetComponent<SkeletonRenderer>().skeleton.a = 1f;    //斯派因透明度
                       roleSelf.GetComponent<SkeletonAnimation>().Reset();           // !注意 :这个方法会使当前斯派因动画状态清除，通常配合TimeScale 使用
                       // Reset leaves the animation running, so TimeScale goes back to 0 to freeze
                       // the actor again as Start did.
                       roleSelf.GetComponent<SkeletonAnimation>().state.TimeScale = 0;
                       if (callBack != null)                                    //执行技能后的回调
                       {
                           callBack();
                       }
                   });
                });
            });

        }
    }

}
