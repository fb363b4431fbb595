/*
 * Shows a frame-rate readout and the current level number each frame, and halves both the target
 * frame rate and the game speed while Fire1 is held. Update returns at once while the game is
 * paused, so no counters advance and no text changes during a pause. Main must run first, because
 * every Update reads the youxi reference that Main stores.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;
[System.Serializable]
public class fram : MonoBehaviour
{
	public int fps;
	public float shiji_fps;
	public float shijian;
	public float zhenshu;
	public GameObject wuti;
	public int zongshijian;
	public youxi_jiaoben youxi;
	public int shi;
	public int ershi;
	public int sanshi;
	public int sishi;
	public int wushi;
	public int liushi;
	public fram()
	{
		fps = 50;
	}
	public virtual void  Update (){
		if (youxi.zanting)
			return;
		// Time and frame counts accumulate. Once more than one second has passed, the rate is
		// worked out and only one second is taken off, so the leftover fraction carries into the
		// next window. For example, 51 frames in 1.02 s gives floor(50.0) = 50, and 0.02 s is
		// kept.
		shijian += Time.deltaTime;
		zhenshu += 1;
		zongshijian += 1;
		if (!(shijian <= 1)) {
			shiji_fps = Mathf.Floor (zhenshu / shijian);
			zhenshu = 0;
			shijian -= 1;
		}
		RuntimeServices.SetProperty (GameObject.Find ("Text1").GetComponent ("Text"), "text", RuntimeServices.op_Addition (RuntimeServices.op_Addition (RuntimeServices.op_Addition ("fps:", shiji_fps), "zhenshu:"), zongshijian));
		// Any positive Fire1 axis value counts as held.
		if (!(Input.GetAxis ("Fire1") <= 0)) {
			Application.targetFrameRate = fps / 2;
			Time.timeScale = 0.5f;
		} else {
			Application.targetFrameRate = fps;
			Time.timeScale = 1;
		}
		// Player 1's dps is stored, floored, while the level equals 10, 20 and so on up to 60.
		// Other levels leave these fields unchanged.
		if (youxi.youxidengji == 10)
			shi = (int)Mathf.Floor (RuntimeServices.UnboxSingle (UnityRuntimeServices.GetProperty (youxi.p1shuxing, "dps")));
		if (youxi.youxidengji == 20)
			ershi = (int)Mathf.Floor (RuntimeServices.UnboxSingle (UnityRuntimeServices.GetProperty (youxi.p1shuxing, "dps")));
		if (youxi.youxidengji == 30)
			sanshi = (int)Mathf.Floor (RuntimeServices.UnboxSingle (UnityRuntimeServices.GetProperty (youxi.p1shuxing, "dps")));
		if (youxi.youxidengji == 40)
			sishi = (int)Mathf.Floor (RuntimeServices.UnboxSingle (UnityRuntimeServices.GetProperty (youxi.p1shuxing, "dps")));
		if (youxi.youxidengji == 50)
			wushi = (int)Mathf.Floor (RuntimeServices.UnboxSingle (UnityRuntimeServices.GetProperty (youxi.p1shuxing, "dps")));
		if (youxi.youxidengji == 60)
			liushi = (int)Mathf.Floor (RuntimeServices.UnboxSingle (UnityRuntimeServices.GetProperty (youxi.p1shuxing, "dps")));
		RuntimeServices.SetProperty (GameObject.Find ("Text2").GetComponent ("Text"), "text", RuntimeServices.op_Addition (string.Empty, youxi.youxidengji));
	}
	public virtual void  Main (){
		youxi = (youxi_jiaoben)GameObject.Find ("youxi").GetComponent ("youxi_jiaoben");
	}
}
