/*
 * Applies a render queue value, and optionally a sorting layer and sorting order, to every
 * Renderer on this object. It runs on enable and, if IsRunUpdate is set, again in every
 * LateUpdate, in the editor as well. The whole step, sorting changes included, is skipped when
 * RenderQueueValue is zero or negative.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[ExecuteInEditMode]
[RequireComponent(typeof(Renderer))]
public class SetMaterialRenderQueue : MonoBehaviour
{
    public int RenderQueueValue;

    public bool IsRunUpdate;

    public string RenderSortingLayerName = string.Empty;

    /// <summary>
    /// int.MaxValue means leave the sorting order unchanged; any other value is written.
    /// </summary>
    public int RenderSortingOrder = int.MaxValue;

    public bool IsShared = true;

    void OnEnable()
    {
        SetRenderQueue();
    }

    void SetRenderQueue()
    {
        if (RenderQueueValue > 0)
        {
            Array.ForEach(GetComponents<Renderer>(), (renderer) =>
            {
                
                if (!RenderSortingLayerName.Equals(string.Empty))
                {
                    renderer.sortingLayerName = RenderSortingLayerName;
                }

                if (RenderSortingOrder != int.MaxValue)
                {
                    renderer.sortingOrder = RenderSortingOrder;
                }
                // Per-instance materials are changed only when a SkeletonRenderer is present. That
                // renderer's shared-materials flag is turned off first, then renderer.materials,
                // which are this renderer's own copies, get the queue.
                if (!IsShared)
                {
                    SkeletonRenderer skeleton = gameObject.GetComponent<SkeletonRenderer>();
                    if (skeleton != null)
                    {
                        skeleton.IsSharedMaterials = IsShared;
                        for (int i = 0; i < renderer.materials.Length; i++)
                        {
                            if (renderer.materials[i] != null)
                            {
                                renderer.materials[i].renderQueue = RenderQueueValue;
                            }
                        }
                    }
                }
                if (IsShared)
                {
                    // Writing to sharedMaterials changes the material assets, so every renderer
                    // using them gets this queue.
                    for (int i = 0; i < renderer.sharedMaterials.Length; i++)
                    {
                        if (renderer.sharedMaterials[i] != null)
                        {
                            renderer.sharedMaterials[i].renderQueue = RenderQueueValue;
                        }
                    }
                }
                
            });
        }
    }

    public IEnumerator Reset()
    {
        // Run as a coroutine, this waits 0.15 s and then applies the settings again.
        yield return new WaitForSeconds(0.15f);
        SetRenderQueue();
    }

    void LateUpdate()
    {
        if (IsRunUpdate)
        {
            SetRenderQueue();
        }
    }
}
