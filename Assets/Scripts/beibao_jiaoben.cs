/*
 * Update copies yuansu4 from the game record once, on the first frame after loading finishes; Main
 * must first find youxi and clear duqu_wancheng.
 */
using System;
using UnityEngine;

[Serializable]
public class beibao_jiaoben : MonoBehaviour
{
	public youxi_jiaoben youxi;

	public float yuansu4;

	public bool duqu_wancheng;

	public virtual void Update()
	{
		if (duqu_wancheng || !youxi.wancheng_loading) return;
		yuansu4 = youxi.jilu.beibao_yuansu4;
		duqu_wancheng = true;
	}

	public virtual void Main()
	{
		youxi = (youxi_jiaoben)GameObject.Find("youxi").GetComponent("youxi_jiaoben");
		duqu_wancheng = false;
	}
}
