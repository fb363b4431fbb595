/*
 * Runs a CG gallery window with three modes kept in jianshangmoshi: 0 lists boss entries, 1 lists
 * one boss's pictures gated by a saved record value, and 2 shows the current picture enlarged.
 * kaishi_cgjianshang opens mode 0 and kaishi_posunjianshang switches to mode 1. Each sets the
 * shared youxi.dangqianxuanzhong_anniu selection and then calls tietuqiehuan, which loads the
 * large texture through cgcaizhiqiu. While cunzai is true, Update rewrites the prompt text every
 * frame and calls tietuqiehuan again whenever the selected button's texture name stops matching
 * dangqianxuanzhongtupian. quanping and tuichuquanping move the picture and backdrop along z to
 * enter and leave mode 2, and no texture swap happens in that mode.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class CGchuangkou_jiaoben : MonoBehaviour
{
	public youxi_jiaoben youxi;

	public dlc_jiaoben dlc;

	public caizhi_jiaoben cgcaizhiqiu;

	public GameObject cgchuangkou_boss;

	public GameObject cgchuangkou_bossposuncg;

	public TextMesh cg_anjiantishi;

	public TextMesh cg_caozuotishi;

	public GameObject cg_diban;

	public GameObject cg_fanhui;

	public GameObject cg_renwuposun;

	/// <summary>
	/// kaishi_cgjianshang sets the anniu_jiaoben jihuo flag on entries 1 to 3; it never touches
	/// index 0.
	/// </summary>
	public GameObject[] bossshuzu;

	/// <summary>
	/// kaishi_posunjianshang reads exactly seven entries, so this array must hold at least seven.
	/// </summary>
	public GameObject[] bosspocuncg;

	/// <summary>
	/// Holds the button name remembered in mode 0, for example "cg_shine". posunjiesuo uses it to
	/// pick a record field, and kaishi_posunjianshang uses it as the prefix of each texture name.
	/// </summary>
	public string xuanzhongboss;

	/// <summary>
	/// 0 is the boss list, 1 the picture list and 2 the enlarged view; Update skips texture checks
	/// in 2.
	/// </summary>
	public int jianshangmoshi;

	/// <summary>
	/// Holds the name last loaded into the big picture; Update compares it with the selected
	/// button's texture name to decide whether to reload.
	/// </summary>
	public string dangqianxuanzhongtupian;

	/// <summary>
	/// Gates Update; Main sets it false and kaishi_cgjianshang sets it true.
	/// </summary>
	public bool cunzai;

	/// <summary>
	/// Highest picture index enabled in mode 1, filled from the record by posunjiesuo.
	/// </summary>
	public int bosscgid;

	public CGchuangkou_jiaoben()
	{
	}

	public virtual void kaishi_cgjianshang()
	{
		cgchuangkou_boss.SetActive(true);
		cgchuangkou_bossposuncg.SetActive(false);
		cunzai = true;
		jianshangmoshi = 0;
		youxi.dangqianxuanzhong_anniu = "cg_shine";
		// DLC flag 0 enables entry 1 and flag 1 enables entry 2. The jihuo property is written by
		// name through the Boo runtime, not through a typed reference.
		if (!dlc.yongyou_dlc[0])
		{
			RuntimeServices.SetProperty(bossshuzu[1].GetComponent("anniu_jiaoben"), "jihuo", false);
		}
		else
		{
			RuntimeServices.SetProperty(bossshuzu[1].GetComponent("anniu_jiaoben"), "jihuo", true);
		}
		if (dlc.yongyou_dlc[1])
		{
			RuntimeServices.SetProperty(bossshuzu[2].GetComponent("anniu_jiaoben"), "jihuo", true);
		}
		else
		{
			RuntimeServices.SetProperty(bossshuzu[2].GetComponent("anniu_jiaoben"), "jihuo", false);
		}
		// Entry 3 is enabled if either DLC flag is owned or the record's jieju_id equals 6,
		// compared through the runtime equality operator on the boxed value.
		if (dlc.yongyou_dlc[0] || dlc.yongyou_dlc[1] || RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(youxi.jilu, "jieju_id"), 6))
		{
			RuntimeServices.SetProperty(bossshuzu[3].GetComponent("anniu_jiaoben"), "jihuo", true);
		}
		else
		{
			RuntimeServices.SetProperty(bossshuzu[3].GetComponent("anniu_jiaoben"), "jihuo", false);
		}
		// With jianshangmoshi 0, this loads "cg_shine_0" and stores "cg_shine" as xuanzhongboss.
		tietuqiehuan();
	}

	public virtual void kaishi_posunjianshang()
	{
		cgchuangkou_boss.SetActive(false);
		cgchuangkou_bossposuncg.SetActive(true);
		// This must run before the loop, which reads bosscgid.
		posunjiesuo();
		for (int i = 0; i < 7; i++)
		{
			((MeshRenderer)bosspocuncg[i].GetComponent(typeof(MeshRenderer))).material.mainTexture = cgcaizhiqiu.xuanqutietu(RuntimeServices.op_Addition(RuntimeServices.op_Addition(xuanzhongboss, "_"), i));
			// Texture names are xuanzhongboss, an underscore and the index, e.g. "cg_niuniu_4".
			// With bosscgid 2, entries 0 to 2 get jihuo true and 3 to 6 get false.
			if (i <= bosscgid)
			{
				RuntimeServices.SetProperty(bosspocuncg[i].GetComponent("anniu_jiaoben"), "jihuo", true);
			}
			else
			{
				RuntimeServices.SetProperty(bosspocuncg[i].GetComponent("anniu_jiaoben"), "jihuo", false);
			}
		}
		youxi.dangqianxuanzhong_anniu = "CGjieju_0";
		// The mode is set to 1 before tietuqiehuan, so it reads the picture button's texture
		// instead of building a "_0" name.
		jianshangmoshi = 1;
		tietuqiehuan();
	}

	public virtual void tietuqiehuan()
	{
		if (jianshangmoshi == 0)
		{
			((MeshRenderer)cg_renwuposun.GetComponent(typeof(MeshRenderer))).material.mainTexture = cgcaizhiqiu.xuanqutietu(RuntimeServices.op_Addition(youxi.dangqianxuanzhong_anniu, "_0"));
			// Mode 0 stores the button name itself in dangqianxuanzhongtupian, not a texture name.
			xuanzhongboss = youxi.dangqianxuanzhong_anniu;
			dangqianxuanzhongtupian = youxi.dangqianxuanzhong_anniu;
		}
		else if (jianshangmoshi == 1)
		{
			((Renderer)(MeshRenderer)cg_renwuposun.GetComponent(typeof(MeshRenderer))).material.mainTexture = cgcaizhiqiu.xuanqutietu(((Renderer)GameObject.Find(youxi.dangqianxuanzhong_anniu).GetComponent(typeof(MeshRenderer))).material.mainTexture.name);
			// In mode 1 the picture button's own texture name is looked up again through
			// xuanqutietu and saved for Update's comparison; mode 2 changes nothing.
			dangqianxuanzhongtupian = ((Renderer)GameObject.Find(youxi.dangqianxuanzhong_anniu).GetComponent(typeof(MeshRenderer))).material.mainTexture.name;
		}
	}

	public virtual void quanping()
	{
		// Negative z brings the picture (-1.6) and backdrop (-1.5) forward, and mode 2 stops
		// Update from swapping textures.
		jianshangmoshi = 2;
		Vector3 localPosition = cg_renwuposun.transform.localPosition;
		localPosition.z = -1.6f;
		cg_renwuposun.transform.localPosition = localPosition;
		Vector3 localPosition2 = cg_diban.transform.localPosition;
		localPosition2.z = -1.5f;
		cg_diban.transform.localPosition = localPosition2;
	}

	public virtual void tuichuquanping()
	{
		// Restores z to 0 and 0.1 and returns to mode 1 with the first picture button selected.
		jianshangmoshi = 1;
		Vector3 localPosition = cg_renwuposun.transform.localPosition;
		localPosition.z = 0;
		cg_renwuposun.transform.localPosition = localPosition;
		Vector3 localPosition2 = cg_diban.transform.localPosition;
		localPosition2.z = 0.1f;
		cg_diban.transform.localPosition = localPosition2;
		youxi.dangqianxuanzhong_anniu = "CGjieju_0";
		// Because this records that button's texture name, the next Update sees no mismatch, and
		// the picture shown in mode 2 stays until the selection changes.
		dangqianxuanzhongtupian = ((Renderer)GameObject.Find(youxi.dangqianxuanzhong_anniu).GetComponent(typeof(MeshRenderer))).material.mainTexture.name;
	}

	public virtual void caozuo_tishi()
	{
		// yuyan values 0 to 6 each pick a pair of prompt strings; any other value leaves the text
		// as it was.
		if (youxi.yuyan == 0)
		{
			cg_anjiantishi.text = "按J键鉴赏CG\n按K键返回";
			cg_caozuotishi.text = "按W,S或↑,↓选择CG";
		}
		else if (youxi.yuyan == 1)
		{
			cg_anjiantishi.text = "PRESS J TO APPRECIATE CG\nPRESS K TO RETURN";
			cg_caozuotishi.text = "PRESS W,S OR ↑,↓ TO SELECT CG";
		}
		else if (youxi.yuyan == 2)
		{
			cg_anjiantishi.text = "Jを押してCGを鑑賞します\nKを押して メニューに戻ります";
			cg_caozuotishi.text = "W,Sまたは↑,↓を押してCGを選択する";
		}
		else if (youxi.yuyan == 3)
		{
			cg_anjiantishi.text = "Нажмите J, чтобы просмотреть CG\nНажмите K ВЕРНУТЬ В МЕНЮ";
			cg_caozuotishi.text = "Нажмите W, S ИЛИ ↑, ↓ ДЛЯ ВЫБРАТЬ CG";
		}
		else if (youxi.yuyan == 4)
		{
			cg_anjiantishi.text = "DRÜCKEN SIE J, UM CG ZU BEURTEILEN\nDRÜCKEN SIE K , UM ZUM MENü ZURüCKZUKEHREN";
			cg_caozuotishi.text = "DRÜCKEN SIE W, S ODER ↑, ↓,  UM CG AUSZUWÄHLEN";
		}
		else if (youxi.yuyan == 5)
		{
			cg_anjiantishi.text = "따라 J 키  CG 감상  \n따라 K 키 복귀 메인 메뉴";
			cg_caozuotishi.text = "누르고 W S / ↑ ↓ 선택 CG";
		}
		else if (youxi.yuyan == 6)
		{
			cg_anjiantishi.text = "APPUYER J POUR APPRECIER CG \nAPPUYER K POUR RETOURNER AU MENU";
			cg_caozuotishi.text = "APPUYER SUR W, S OU ↑, ↓ POUR CHOISIR CG";
		}
	}

	public virtual void Update()
	{
		if (!cunzai)
		{
			return;
		}
		// The prompts are rewritten every frame, so a change to yuyan shows at once.
		caozuo_tishi();
		if (jianshangmoshi != 2)
		{
			// GameObject.Find runs every frame on the selected button's name; that object must
			// exist and carry a MeshRenderer with a texture.
			if (((MeshRenderer)GameObject.Find(youxi.dangqianxuanzhong_anniu).GetComponent(typeof(MeshRenderer))).material.mainTexture.name != dangqianxuanzhongtupian)
			{
				tietuqiehuan();
			}
		}
	}

	public virtual void posunjiesuo()
	{
		// Only these four names are recognised; for any other name, bosscgid keeps its previous
		// value.
		if (xuanzhongboss == "cg_shine")
		{
			bosscgid = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(youxi.jilu, "jieju_id"));
		}
		else if (xuanzhongboss == "cg_niuniu")
		{
			bosscgid = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(youxi.jilu, "jieju_id_niuniu"));
		}
		else if (xuanzhongboss == "cg_nvpu")
		{
			bosscgid = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(youxi.jilu, "jieju_id_nvpu"));
		}
		else if (xuanzhongboss == "cg_xingjianshi")
		{
			bosscgid = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(youxi.jilu, "jieju_id_xingjianshi"));
		}
	}

	public virtual void Main()
	{
		// Caches scene objects by name; bossshuzu and bosspocuncg are not filled here.
		youxi = (youxi_jiaoben)GameObject.Find("youxi").GetComponent("youxi_jiaoben");
		dlc = (dlc_jiaoben)GameObject.Find("dlc").GetComponent("dlc_jiaoben");
		cgcaizhiqiu = (caizhi_jiaoben)GameObject.Find("caizhi_cg").GetComponent("caizhi_jiaoben");
		cgchuangkou_boss = GameObject.Find("cg_juese");
		cgchuangkou_bossposuncg = GameObject.Find("cg_posun");
		cg_anjiantishi = (TextMesh)GameObject.Find("cg_anjiantishi").GetComponent(typeof(TextMesh));
		cg_caozuotishi = (TextMesh)GameObject.Find("cg_caozuotishi").GetComponent(typeof(TextMesh));
		cg_diban = GameObject.Find("cg_diban");
		cg_fanhui = GameObject.Find("cg_wu");
		cg_renwuposun = GameObject.Find("CG_jieju_datu");
		// Keeps Update idle until kaishi_cgjianshang runs.
		cunzai = false;
	}
}
