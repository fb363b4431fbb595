/*
 * Plays enemy voice lines with subtitles, gated by a priority level, and picks which living enemy
 * speaks. Update drives the cycle. While nothing is playing, direnshuohua counts a cooldown down
 * and, once it runs out, starts a random line through bofang_yinxiao. Once the clip ends, the
 * speaker's indicator is hidden and the priority is reset to 0. Near the end of a clip started by
 * direnshuohua, a black block is spawned once. Pausing sets the AudioSource pitch to 0, and
 * resuming restores the saved pitch.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;
[System.Serializable]
public class guaiwuduihua_jiaoben : MonoBehaviour
{
	public youxi_jiaoben youxi;
	public int teshu_yuyan;
	public int zhuangtai;
	public int keshuachu;
	public float dangqian_yuyinsudu;
	public int ceshi_yuyin_bianhao;
	public int shuohua_cd;
	public int shuohua_diren_bianhao;
	public guaiwuduihua_jiaoben()
	{
	}
	/// <summary>
	/// Both bounds are inclusive. The int overload of Random.Range excludes its upper bound, which
	/// is why one is added.
	/// </summary>
	public virtual int  r (int r1, int r2){
		return UnityEngine.Random.Range(r1, r2+1);
	}
	/// <summary>
	/// A clip starts only when youxianjibie is higher than the priority of what is playing, and the
	/// return value says whether it started. Priority 2 clears keshuachu, so it cancels the
	/// black-block spawn of the current line.
	/// </summary>
	public virtual bool  bofang_yinxiao (string wenjianming, int youxianjibie, bool xianshi_zimu){
		teshu_yuyan = youxi.yuyanid;
		if (youxianjibie == 2)
			keshuachu = 0;
		int jieguo = 0;
		if (youxianjibie <= zhuangtai)
			jieguo = 0;
		else {
			if (xianshi_zimu)
				youxi.zhuangbei.xianshi_duihua_zimu (wenjianming);
			// Language ids above 2 share clip folder 1.
			if (youxi.yuyanid > 2)
				teshu_yuyan = 1;
			// When the setting is not 1, the clip still plays at volume 0. The isPlaying and
			// timing logic in Update therefore runs the same with voices off.
			if (youxi.jilu.jilu_guaiwuyuyin_guanbi == 1) {
				if (teshu_yuyan == 0) {
					((AudioSource)GetComponent (typeof(AudioSource))).pitch = 1.4f;
					((AudioSource)GetComponent (typeof(AudioSource))).volume = 0.7f;
				} else if (teshu_yuyan == 1) {
					((AudioSource)GetComponent (typeof(AudioSource))).pitch = 1.5f;
					((AudioSource)GetComponent (typeof(AudioSource))).volume = 1;
				} else if (teshu_yuyan == 2) {
					((AudioSource)GetComponent (typeof(AudioSource))).pitch = 1.5f;
					((AudioSource)GetComponent (typeof(AudioSource))).volume = 1;
				}
			} else {
				((AudioSource)GetComponent (typeof(AudioSource))).pitch = 1.5f;
				((AudioSource)GetComponent (typeof(AudioSource))).volume = 0;
			}
			((AudioSource)GetComponent (typeof(AudioSource))).clip = (AudioClip)Resources.Load (RuntimeServices.op_Addition (RuntimeServices.op_Addition (RuntimeServices.op_Addition ("yinxiao/guaiwuduihua/", teshu_yuyan), "/"), wenjianming), typeof(AudioClip));
			((AudioSource)GetComponent (typeof(AudioSource))).Play ();
			// The playing clip's priority is recorded, so lower or equal requests are refused
			// until Update resets it.
			zhuangtai = youxianjibie;
			jieguo = 1;
		}
		return jieguo != 0;
	}
	public virtual void  Update (){
		if (youxi.zanting) {
			// The pitch is saved only while it is nonzero. Otherwise later paused frames would
			// overwrite the saved value with 0.
			if (((AudioSource)GetComponent (typeof(AudioSource))).pitch != 0) {
				dangqian_yuyinsudu = ((AudioSource)GetComponent (typeof(AudioSource))).pitch;
				((AudioSource)GetComponent (typeof(AudioSource))).pitch = 0;
			}
		} else {
			if (((AudioSource)GetComponent (typeof(AudioSource))).pitch == 0)
				((AudioSource)GetComponent (typeof(AudioSource))).pitch = dangqian_yuyinsudu;
			if (!((AudioSource)GetComponent (typeof(AudioSource))).isPlaying)
				direnshuohua ();
			// Reached either when direnshuohua started nothing, or when the line has ended. While
			// a line plays, the cooldown stays pinned at 300, so the countdown only begins after
			// playback stops.
			if (!((AudioSource)GetComponent (typeof(AudioSource))).isPlaying) {
				RuntimeServices.SetProperty (UnityRuntimeServices.Invoke (UnityRuntimeServices.GetProperty (youxi.diren[shuohua_diren_bianhao].GetComponent ("shuxing_jiaoben"), "direnlaba"), "GetComponent", new object[] {typeof(MeshRenderer)}, typeof(MonoBehaviour)), "enabled", false);
				zhuangtai = 0;
				youxi.zhuangbei.diren_duihua_cd = -1000;
			} else
				shuohua_cd = 300;
			// Fires once playback passes 95% of the clip. For example, 3.85 s into a 4 s clip is
			// 0.9625.
			if (((AudioSource)GetComponent (typeof(AudioSource))).clip != null && !(((AudioSource)GetComponent (typeof(AudioSource))).time / ((AudioSource)GetComponent (typeof(AudioSource))).clip.length <= 0.95f) && keshuachu >= 1) {
				youxi.fangkuaiyouxi.shuachu_heifangkuai ();
				keshuachu = 0;
			}
		}
	}
	public virtual void  tuichu_zhandou (){
		// Clearing the clip also stops the 95% check in Update.
		shuohua_cd = 100;
		((AudioSource)GetComponent (typeof(AudioSource))).Stop ();
		((AudioSource)GetComponent (typeof(AudioSource))).clip = null;
	}
	public virtual void  ceshiyong (){
		if (!((AudioSource)GetComponent (typeof(AudioSource))).isPlaying) {
			// The counter is incremented before loading, so starting from Main's value of 1, the
			// first clip played is number 2.
			ceshi_yuyin_bianhao += 1;
			((AudioSource)GetComponent (typeof(AudioSource))).clip = (AudioClip)Resources.Load (RuntimeServices.op_Addition (RuntimeServices.op_Addition ("yinxiao/guaiwuduihua/" + "sanxiao_zabing1_", ceshi_yuyin_bianhao), string.Empty), typeof(AudioClip));
			((AudioSource)GetComponent (typeof(AudioSource))).Play ();
			youxi.zhuangbei.xianshi_duihua_zimu (RuntimeServices.op_Addition ("sanxiao_zabing1_", ceshi_yuyin_bianhao));
		}
	}
	public virtual void  direnshuohua (){
		// This only runs on frames when nothing is playing.
		shuohua_cd = shuohua_cd - 1;
		if (shuohua_cd < 0) {
			if (youxi.diren_dangqianshuliang <= 0)
				return;
			// The scan starts one past a random index and wraps around. With 3 enemies and a pick
			// of 2, indices 0, 1, 2 are checked. If no enemy exists, the cooldown stays negative
			// and the scan repeats every frame.
			int dangqian_diren = r(0, youxi.diren_dangqianshuliang-1);
			for (int shezhi_yucha = 0; shezhi_yucha < youxi.diren_dangqianshuliang; shezhi_yucha += 1) {
				dangqian_diren += 1;
				if (dangqian_diren >= youxi.diren_dangqianshuliang)
					dangqian_diren = 0;
				if (RuntimeServices.ToBool (UnityRuntimeServices.GetProperty (youxi.diren [dangqian_diren].GetComponent ("shuxing_jiaoben"), "cunzai"))) {
					RuntimeServices.SetProperty (UnityRuntimeServices.Invoke (UnityRuntimeServices.GetProperty (youxi.diren [dangqian_diren].GetComponent ("shuxing_jiaoben"), "direnlaba"), "GetComponent", new object[] {typeof(MeshRenderer)}, typeof(MonoBehaviour)), "enabled", true);
					shuohua_cd = 300;
					keshuachu = 1;
					bofang_yinxiao (RuntimeServices.op_Addition ("sanxiao_zabing1_", r(1, 131)), 1, true);
					shuohua_diren_bianhao = dangqian_diren;
					break;
				}
			}
		}
	}
	public virtual void  Main (){
		youxi = (youxi_jiaoben)GameObject.Find ("youxi").GetComponent ("youxi_jiaoben");
		ceshi_yuyin_bianhao = 1;
		shuohua_cd = 100;
	}
}
