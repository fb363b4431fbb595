/*
 * Each frame, drives a combat portrait's HP bar, HP text and attack-count bar from
 * youxi.p_shuxing[dangqianjuese], with shadow TextMeshes copying the main text.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class touxiang_jiaoben : MonoBehaviour
{
	public youxi_jiaoben youxi;

	/// <summary>
	/// Index into youxi.p_shuxing; its default 0 selects the first entry.
	/// </summary>
	public int dangqianjuese;

	/// <summary>
	/// Smoothed HP bar scale, carried over between frames.
	/// </summary>
	public float xuetiao1;

	public GameObject zhandou_xuetiao;

	public TextMesh zhandou_hpzhi;

	public TextMesh zhandou_hpzhi_yingzi;

	public GameObject zhandou_touxiang;

	public GameObject zhandou_gongjicishutiao;

	public TextMesh zhandou_gongjicishu;

	public TextMesh zhandou_gongjicishu_yingzi;

	public touxiang_jiaoben()
	{
	}

	public virtual void Update()
	{
		// Skipped when max HP is 0 or less to avoid dividing by zero; the bar then keeps its last
		// scale.
		if (youxi.p_shuxing[dangqianjuese].zuidahp > 0)
		{
			// Each frame closes a tenth of the gap to hp*0.816/zuidahp. With hp 50 of 100 the
			// target is 0.408, so starting from 0 the first frame gives 0.0408.
			xuetiao1 = xuetiao1 + (youxi.p_shuxing[dangqianjuese].hp * ((float)0.816 / youxi.p_shuxing[dangqianjuese].zuidahp) - xuetiao1) / 10;
			Vector3 localScale = zhandou_xuetiao.transform.localScale;
			localScale.x = xuetiao1;
			zhandou_xuetiao.transform.localScale = localScale;
		}
		// Both values are floored, so 37.6 of 100 shows "37/100".
		zhandou_hpzhi.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(string.Empty, Mathf.Floor(youxi.p_shuxing[dangqianjuese].hp)), "/"), Mathf.Floor(youxi.p_shuxing[dangqianjuese].zuidahp));
		zhandou_hpzhi_yingzi.text = zhandou_hpzhi.text;
		zhandou_gongjicishu.text = RuntimeServices.op_Addition(string.Empty, youxi.p_shuxing[dangqianjuese].gongjicishu);
		zhandou_gongjicishu_yingzi.text = zhandou_gongjicishu.text;
		Vector3 localScale2 = zhandou_gongjicishutiao.transform.localScale;
		// A gongjicishu_cd of 0 gives 300*0.00217 = 0.651, and 300 gives 0.
		localScale2.x = (300 - youxi.p_shuxing[dangqianjuese].gongjicishu_cd) * 0.00217f;
		zhandou_gongjicishutiao.transform.localScale = localScale2;
	}

	public virtual void Main()
	{
		youxi = (youxi_jiaoben)UnityEngine.GameObject.Find("youxi").GetComponent("youxi_jiaoben");
		// Each child is found by its exact name directly under this object.
		zhandou_xuetiao = gameObject.transform.FindChild("zhandou_xuetiao").gameObject;
		zhandou_hpzhi = (TextMesh)gameObject.transform.FindChild("zhandou_hpzhi").gameObject.GetComponent(typeof(TextMesh));
		zhandou_hpzhi_yingzi = (TextMesh)gameObject.transform.FindChild("zhandou_hpzhi_yingzi").gameObject.GetComponent(typeof(TextMesh));
		zhandou_touxiang = gameObject.transform.FindChild("zhandou_touxiang").gameObject;
		zhandou_gongjicishutiao = gameObject.transform.FindChild("zhandou_gongjicishutiao").gameObject;
		zhandou_gongjicishu = (TextMesh)gameObject.transform.FindChild("zhandou_gongjicishu").gameObject.GetComponent(typeof(TextMesh));
		zhandou_gongjicishu_yingzi = (TextMesh)gameObject.transform.FindChild("zhandou_gongjicishu_yingzi").gameObject.GetComponent(typeof(TextMesh));
	}
}
