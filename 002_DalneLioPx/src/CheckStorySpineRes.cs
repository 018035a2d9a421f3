/*
 * Debug GUI that loads one chapter prefab at a time from Resources, lets a tester switch between
 * its normal and hard act lists, and forces every node's Spine animation into a chosen looping
 * state. Loading goes through ReLoadNewGuanKa, which replaces this object's children and rebuilds
 * both animation lists. NormalShow or the hard button then decides which list currentAnimations
 * refers to, and the three animation buttons act only on that list. Nothing is loaded until a
 * chapter button is pressed, so the hard button assumes an earlier load.
 */
using System.Collections.Generic;
using UnityEngine;
using DalneLio.Px;
/// <summary>
/// 猎人里用来测试关卡spine资源的
/// 
/// </summary>
public class CheckStorySpineRes : MonoBehaviour
{
    /// <summary>
    /// Chapter number appended to the resource path; the next and previous buttons keep it within 0
    /// to 19.
    /// </summary>
    int prefabIndex = 0;
    Transform NormalActList;
    Transform HardActList;

    /// <summary>
    /// Filled by ReLoadNewGuanKa from the children of the first child of the prefab's
    /// NormalActList; the hard list is filled the same way from HardActList.
    /// </summary>
    List<SkeletonAnimation> normalSkeletonAnimations = new List<SkeletonAnimation>();
    List<SkeletonAnimation> hardSkeletonAnimations = new List<SkeletonAnimation>();

    //当前显示的list
    List<SkeletonAnimation> currentAnimations = new List<SkeletonAnimation>();

    void OnGUI()
    {
        GUILayout.BeginVertical();
        GUILayout.Label("当前章节: " + prefabIndex);
        if (GUILayout.Button("从0头开始"))
        {
            prefabIndex = 0;
            ReLoadNewGuanKa();
            NormalShow();

        }

        GUILayout.BeginHorizontal();
        if (GUILayout.Button("下一章"))
        {
            // Chapter 19 is the highest index the next button reaches; pressing it there does
            // nothing.
            if (prefabIndex == 19)
                return;

            prefabIndex++;
            ReLoadNewGuanKa();
            NormalShow();
        }

        if (GUILayout.Button("上一章"))
        {
            if (prefabIndex == 0)
                return;

            prefabIndex--;
            ReLoadNewGuanKa();
            NormalShow();
        }
        GUILayout.EndHorizontal();

        GUILayout.BeginHorizontal();
        if (GUILayout.Button("普通"))
        {
            NormalShow();
        }

        if (GUILayout.Button("困难"))
        {
            NormalActList.gameObject.SetActive(false);
            HardActList.gameObject.SetActive(true);
            // This refers to the list itself, not a copy, so a later reload that clears and
            // refills hardSkeletonAnimations shows up here as well.
            currentAnimations = hardSkeletonAnimations;

        }
        GUILayout.EndHorizontal();

        GUILayout.BeginHorizontal();
        if (GUILayout.Button("显示动画locked"))
        {
            for (int i = 0; i < currentAnimations.Count; i++)
            {
                // Sets the named animation on track 0, looping, for every skeleton in the list now
                // shown.
                currentAnimations[i].state.SetAnimation(0, "locked", true);
            }
        }
        if (GUILayout.Button("显示动画current"))
        {
            for (int i = 0; i < currentAnimations.Count; i++)
            {
                currentAnimations[i].state.SetAnimation(0, "current", true);
            }
        }
        if (GUILayout.Button("显示动画done"))
        {
            for (int i = 0; i < currentAnimations.Count; i++)
            {
                currentAnimations[i].state.SetAnimation(0, "done", true);
            }
        }
        GUILayout.EndHorizontal();

        GUILayout.EndVertical();
    }

    void NormalShow()
    {
        NormalActList.gameObject.SetActive(true);
        HardActList.gameObject.SetActive(false);
        currentAnimations = normalSkeletonAnimations;
    }
    /// <summary>
    /// 加载新的东东
    /// </summary>
    void ReLoadNewGuanKa()
    {
        // Destroy is deferred to the end of the frame, so the old children still exist during this
        // call; the lookups below go through trans1, the new instance, so they cannot pick up the
        // old ones.
        foreach (Transform trans in transform)
        {
            Object.Destroy(trans.gameObject);
        }
        // For example, prefabIndex 3 loads the Resources path Story/ActList/ActList_3.
        var pre = Resources.Load<GameObject>("Story/ActList/ActList_" + prefabIndex);
        var trans1 = DataConvertUtility.AddChild(transform, pre);
        NormalActList = trans1.Find("NormalActList");
        normalSkeletonAnimations.Clear();
        // Only direct children of NormalActList's first child are gathered; a child without a
        // SkeletonAnimation adds a null entry.
        foreach (Transform trans in NormalActList.GetChild(0))
        {
            normalSkeletonAnimations.Add(trans.GetComponent<SkeletonAnimation>());
        }

        for (int i = 0; i < normalSkeletonAnimations.Count; i++)
        {
            // Hides every child object under each skeleton node.
            foreach (Transform trans in normalSkeletonAnimations[i].transform)
            {
                trans.gameObject.SetActive(false);
            }
        }

        HardActList = trans1.Find("HardActList");
        hardSkeletonAnimations.Clear();
        foreach (Transform trans in HardActList.GetChild(0))
        {
            hardSkeletonAnimations.Add(trans.GetComponent<SkeletonAnimation>());
        }

        for (int i = 0; i < hardSkeletonAnimations.Count; i++)
        {
            foreach (Transform trans in hardSkeletonAnimations[i].transform)
            {
                trans.gameObject.SetActive(false);
            }
        }

    }
}
