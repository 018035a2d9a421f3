/*
 * Abstract base for panels that InitView fills from a HeroModel and a CharacterAttributeView, with
 * ViewReset.
 */
using DalneLio.Px.Office;
using UnityEngine;

public abstract class LayerPanelBase : MonoBehaviour
{
    public abstract void InitView(DalneLio.Px.HeroModel heroModel, CharacterAttributeView characterAttributeView, object extrasData=null);
    public abstract void ViewReset();
}
