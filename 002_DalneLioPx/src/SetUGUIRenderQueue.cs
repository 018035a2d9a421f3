/*
 * Assigns a fixed render queue to UGUI graphics on this object and, optionally, on its direct
 * children. Materials are shared through a static cache kept per render queue and per kind (text
 * or image). On enable, the component reuses any materials it has already chosen; Reset forces a
 * new cache lookup. When no cached material matches, the current material of the first graphic of
 * that kind is copied, given the queue, and added to the cache, so later graphics with the same
 * queue and kind share that copy.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[ExecuteInEditMode]
public class SetUGUIRenderQueue : MonoBehaviour
{
	/// <summary>
	/// Queue value written into every material this component assigns or creates.
	/// </summary>
	public int renderQueue = 3010;

	//使shader时UI界面层级控制成立
	public bool setChildren = true;

	/// <summary>
	/// Per-instance memory of the chosen image and text materials. Once set, they are reused on
	/// later enables without another cache search.
	/// </summary>
	Material m_TextureMaterial;
	Material m_TextMaterial;

	/// <summary>
	/// 保存shader相同材质(只保存材质) 并写入unity编辑器观察使用情况
	/// </summary>
	public static List<UGUIMaterialLayer> ListUGUIMaterialLayer = new List<UGUIMaterialLayer>();

	/// <summary>
	/// One cache entry: a material created for a given render queue and kind, where kind is 1 for
	/// text and 0 for anything else.
	/// </summary>
	public class UGUIMaterialLayer
	{
		public int RenderQueue;
		public int type;
		public Material RenderMaterial;

		public UGUIMaterialLayer( int type, int RenderQueue, Material RenderMaterial )
		{
			this.type = type;
			this.RenderQueue = RenderQueue;
			this.RenderMaterial = RenderMaterial;
		}
	}

	private void OnEnable()
	{
		ExcuteSetRenderQueue( false );
	}

	/// <summary>
	/// Passes true so both remembered materials are looked up again in the static cache instead of
	/// being reused.
	/// </summary>
	public void Reset()
	{
		ExcuteSetRenderQueue( true );
	}

	/// <summary>
	/// 1 文本      0 图片
	/// </summary>
	private Material GetMaterialByRenderQueue( int value, int type )
	{
		// Linear search of the shared cache; the first entry matching both queue and kind wins.
		for ( int i = 0; i < ListUGUIMaterialLayer.Count; i++ )
		{
			if ( ListUGUIMaterialLayer[ i ].RenderQueue == value && ListUGUIMaterialLayer[ i ].type == type )
			{
				return ListUGUIMaterialLayer[ i ].RenderMaterial;
			}
		}

		return null;
	}

	private void ExcuteSetRenderQueue( bool isRset = false )
	{
		SetRenderQueue( gameObject.GetComponents<Graphic>(), isRset );

		if ( setChildren )
		{
			SetRenderQueue( GetChildGraphicsWithOutSetUGUIRenderQueue(), isRset );
		}
	}

	/// <summary>
	/// 获取所有需要渲染的组件
	/// </summary>
	/// <returns>The with out set U gui render queue.</returns>
	private Graphic[] GetChildGraphicsWithOutSetUGUIRenderQueue()
	{
		List<Graphic> graphics = new List<Graphic>();

		for ( int i = 0; i < transform.childCount; i++ )
		{
			// Only direct children are checked, not deeper descendants. A child with its own
			// SetUGUIRenderQueue is skipped so that its own queue setting is used for it.
			if ( transform.GetChild( i ).GetComponent<SetUGUIRenderQueue>() == null
			     && transform.GetChild( i ).GetComponent<Graphic>() != null )
			{
				graphics.Add( transform.GetChild( i ).GetComponent<Graphic>() );
			}
		}

		return graphics.ToArray();
	}

	/// <summary>
	/// 根据渲染层级给组件赋值
	/// </summary>
	private void SetRenderQueue( Graphic[] graphics, bool isReset )
	{
		for ( int j = 0; j < graphics.Length; j++ )
		{
			// Kind is decided by whether a Text component sits on the same object; every other
			// Graphic counts as an image.
			int type = ( graphics[ j ].GetComponent<Text>() != null ) ? 1 : 0;

			Material material = null;

			if ( type == 0 )
			{
				// Example: the first image graphic finds nothing cached, so it gets a new copy
				// that is added to the cache. The remembered field stays null, so the second image
				// graphic searches again, finds that copy and shares it.
				if ( m_TextureMaterial == null || isReset )
				{
					m_TextureMaterial = GetMaterialByRenderQueue( renderQueue, type );
				}

				material = m_TextureMaterial;
			}
			else
			{
				if ( m_TextMaterial == null || isReset )
				{
					m_TextMaterial = GetMaterialByRenderQueue( renderQueue, type );
				}

				material = m_TextMaterial;
			}

			if ( material != null )
			{
				graphics[ j ].material = material;
			}
			else
			{
				// The copy is based on this graphic's current material, so its look comes from
				// whichever graphic of that kind is handled first.
				graphics[ j ].material = Instantiate( graphics[ j ].material );
				graphics[ j ].material.renderQueue = renderQueue;
				graphics[ j ].material.name = "RenderQueue:" + renderQueue + ",type:" + type;

				UGUIMaterialLayer layer = new UGUIMaterialLayer( type, renderQueue, graphics[ j ].material );
				ListUGUIMaterialLayer.Add( layer );
			}
		}
	}
}
