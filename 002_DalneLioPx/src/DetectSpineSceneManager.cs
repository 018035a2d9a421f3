/*
 * Checks at scene start that every Spine skeleton under this object uses only expected animation
 * names, and logs an error for each unexpected one. Awake fills the expected-name lists. Start
 * collects the SkeletonAnimation components below this transform and hands each to
 * DetectRoleAnimation, which picks the hero or soldier list by name length. CheckRoleAnim then
 * compares the skeleton's animations with that list. Nothing is modified; the result is console
 * output only.
 */
using System.Collections.Generic;
using UnityEngine;
using Spine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ DetectSpineSceneManager ")]
    public class DetectSpineSceneManager : MonoBehaviour
    {
        /// <summary>
        /// Filled in Start and used only by the loop there.
        /// </summary>
        private SkeletonAnimation[] roleAnimations;

        /// <summary>
        /// 侦测英雄
        /// </summary>
        private List<string> heroAnim;

        /// <summary>
        /// 侦测士兵
        /// </summary>
        private List<string> solidierAnim;

        /// <summary>
        /// 侦测时间轴
        /// </summary>
        private List<string> animEvent;


        private void Awake()
        {
            // Hero list has 11 names: the 9 soldier names plus special_action and special_action1.
            heroAnim = new List<string>();
            heroAnim.Add("attack");
            heroAnim.Add("behit");
            heroAnim.Add("behit2");
            heroAnim.Add("behit3");
            heroAnim.Add("combat_idle");
            heroAnim.Add("death");
            heroAnim.Add("idle");
            heroAnim.Add("skills");
            heroAnim.Add("special_action");
            heroAnim.Add("special_action1");
            heroAnim.Add("walk");


            solidierAnim = new List<string>();
            solidierAnim.Add("attack");
            solidierAnim.Add("behit");
            solidierAnim.Add("behit2");
            solidierAnim.Add("behit3");
            solidierAnim.Add("death");
            solidierAnim.Add("idle");
            solidierAnim.Add("skills");
            solidierAnim.Add("walk");
            solidierAnim.Add("combat_idle");


            animEvent = new List<string>();
            animEvent.Add("hitShoot");
            animEvent.Add("hitBlade");
            animEvent.Add("hitBoom");
            animEvent.Add("hitLaser");
            animEvent.Add("hitSlask");
            animEvent.Add("hitFire");
            animEvent.Add("hitSmoke");
            animEvent.Add("hitBlood");
            animEvent.Add("hitMisc");
            animEvent.Add("hitThunder");
            animEvent.Add("sound_shoot");//射击
            animEvent.Add("sound_laser");//激光
            animEvent.Add("sound_shoot_long");//射击
            animEvent.Add("sound_boom");//爆炸
            animEvent.Add("sound_fall");//砸地
            animEvent.Add("sound_blade");//刀刃
            animEvent.Add("sound_fist");//拳击
            animEvent.Add("sound_fire");//火炎
            animEvent.Add("sound_blunt");//钝器
            animEvent.Add("sound_club");//棍棒
            animEvent.Add("sound_ion");//离子束
            animEvent.Add("sound_dart");//投镖
            animEvent.Add("sound_wolf");//獠牙狼魂
            animEvent.Add("sound_lightsabre");//光剑
            animEvent.Add("sound_energy");//魔力合剂
            animEvent.Add("sound_electric");//电击
            animEvent.Add("hit");//受击
            animEvent.Add("shake");//震动

        }

        private void Start()
        {
            // GetComponentsInChildren also returns a component on this object itself and, by
            // default, skips inactive objects, so hidden skeletons are not checked.
            roleAnimations = transform.GetComponentsInChildren<SkeletonAnimation>();
            for (int i = 0; i < roleAnimations.Length; i++)
            {
                DetectRoleAnimation(roleAnimations[i]);
            }
        }

        private void DetectRoleAnimation(SkeletonAnimation skeleton)
        {
            // The length of the object's name picks the list: a 10-character name is checked
            // against the soldier list, while a 9-character name goes to the hero list.
            if (skeleton.gameObject.name.ToCharArray().Length > 9)
            {

                CheckRoleAnim(skeleton, solidierAnim);
            }
            else
            {
                CheckRoleAnim(skeleton, heroAnim);
            }
        }

        private void CheckRoleAnim(SkeletonAnimation skeleton, List<string> animList)
        {
            // Reads every animation the skeleton data defines, not only the one currently playing.
            Spine.Animation[] animations = skeleton.state.Data.SkeletonData.Animations.Items;
            for (int i = 0; i < animations.Length; i++)
            {
                // The count comparison only changes the log wording. With the 9-name soldier list,
                // 8 animations give the missing message, 10 the added message and 9 the plain one.
                // In each branch only animations whose names are absent from the list are logged,
                // so an expected name the asset lacks produces no message.
                if (animations.Length < animList.Count)
                {
                    if (!animList.Contains(animations[i].name))
                    {
                        Debug.LogError(skeleton.name + "===Spine动画命名异常缺失：===" + animations[i].name);
                    }
                }
                else if (animations.Length > animList.Count)
                {
                    if (!animList.Contains(animations[i].name))
                    {
                        Debug.LogError(skeleton.name + "===Spine动画命名异常增加：===" + animations[i].name);
                    }

                }
                else
                {
                    if (!animList.Contains(animations[i].name))
                    {
                        Debug.LogError(skeleton.name + "===Spine动画命名异常：===" + animations[i].name);
                    }
                }
            }
        }
    }

}
