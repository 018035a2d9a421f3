/*
 * Button that swaps its image to a material built from the UI/UIGray shader whenever its selection
 * state becomes Disabled, and assigns _normalMaterial in every other state.
 */
using UnityEngine;
using UnityEngine.UI;
public class GrayButton : Button
{
    Material _grayMaterial;
    Material _normalMaterial;
    Material GrayMaterial
    {
        get
        {
            // The gray material is built on first use and then reused.
            if (_grayMaterial != null) return _grayMaterial;
            var shader = Shader.Find("UI/UIGray");
            if (shader == null) Debug.LogError("灰色Shader没有找到！");
            _grayMaterial = new Material(shader);
            return _grayMaterial;
        }
    }

    void SetDisableColorToNormal()
    {
        var ct = colors;
        ct.disabledColor = colors.normalColor;
        colors = ct;
    }

    protected override void DoStateTransition(SelectionState state, bool instant)
    {
        base.DoStateTransition(state, instant);
        SetButtonGray(state == SelectionState.Disabled);
    }

    void SetButtonGray(bool gray)
    {
        // When _normalMaterial is null, the Image falls back to its default material.
        image.material = gray ? GrayMaterial : _normalMaterial;
    }
}
