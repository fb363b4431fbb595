/*
 * Fills the five text meshes of the game-over window with fixed labels, the game level and the
 * kill count from youxi. Main must first find them by their scene names.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class jiesuanchuangkou_jiaoben : MonoBehaviour
{
	public youxi_jiaoben youxi;

	public TextMesh jiesuan_fanhui_tishi;

	public TextMesh jiesuan_zuigaofen;

	public TextMesh jiesuan_zuigaofen_1;

	public TextMesh jiesuan_zuigaodengji;

	public TextMesh jiesuan_zuigaodengji_1;

	/// <summary>
	/// The values are turned into text by concatenating them to an empty string. The label texts
	/// are swapped relative to the field names: "Level:" goes into jiesuan_zuigaofen.
	/// </summary>
	public virtual void xianshi_jiesuanjiemian()
	{
		jiesuan_fanhui_tishi.text = "Return to menu";
		jiesuan_zuigaofen.text = "Level:";
		jiesuan_zuigaodengji.text = "Kill:";
		jiesuan_zuigaofen_1.text = RuntimeServices.op_Addition(string.Empty, youxi.youxidengji);
		jiesuan_zuigaodengji_1.text = RuntimeServices.op_Addition(string.Empty, youxi.jishadefen);
	}

	/// <summary>
	/// Each GameObject.Find requires an active object with exactly that name.
	/// </summary>
	public virtual void Main()
	{
		youxi = (youxi_jiaoben)GameObject.Find("youxi").GetComponent("youxi_jiaoben");
		jiesuan_fanhui_tishi = (GameObject.Find("jiesuan_fanhui_tishi").GetComponent(typeof(TextMesh)) as TextMesh);
		jiesuan_zuigaofen = (GameObject.Find("jiesuan_zuigaofen").GetComponent(typeof(TextMesh)) as TextMesh);
		jiesuan_zuigaofen_1 = (GameObject.Find("jiesuan_zuigaofen_1").GetComponent(typeof(TextMesh)) as TextMesh);
		jiesuan_zuigaodengji = (GameObject.Find("jiesuan_zuigaodengji").GetComponent(typeof(TextMesh)) as TextMesh);
		jiesuan_zuigaodengji_1 = (GameObject.Find("jiesuan_zuigaodengji_1").GetComponent(typeof(TextMesh)) as TextMesh);
	}
}
