/*
 * Holds one team slot's UI references: name and level texts, their backgrounds, the type icon and
 * star objects. The home view captures them once per slot and reads them back through the getters
 * whenever a hero is shown.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class MemberPoseData
{
	private Text m_NameText;//名称
	private Image m_nameBg;
	private Text m_LevelText;//等级
	private Image m_levelBg;
	private Image m_TypeImage;
	/// <summary>
	/// Keeps the list passed in, not a copy.
	/// </summary>
	private List<GameObject> m_stars;

	public MemberPoseData(Text nameText,Text levelText,Image typeImage, List<GameObject> stars, Image nameBg, Image levelBg)
	{
		this.m_NameText = nameText;
		this.m_LevelText = levelText;
		this.m_TypeImage = typeImage;
		this.m_stars = stars;
		this.m_nameBg = nameBg;
		this.m_levelBg = levelBg;
	}

	public Text NameText
	{
		get
		{
			return m_NameText;
		}
	}

	public Image NameBg
	{
		get
		{
			return m_nameBg;
		}
	}

	public Text LevelText
	{
		get
		{
			return m_LevelText;
		}
	}

	public Image LevelBg
	{
		get
		{
			return m_levelBg;
		}
	}

	public Image TypeImage
	{
		get
		{
			return m_TypeImage;
		}
	}

	public List<GameObject> Stars
	{
		get
		{
			return m_stars;
		}
	}


}
