/*
 * Keeps sound clips and step counters: FixedUpdate moves the counters each physics step, bofang
 * plays the attached AudioSource only while cd is zero, and huoqu_jiangshi_jiaoshen hands out
 * jiangshi_jiaoshen clips in rotation.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class shengyin_kongzhi : MonoBehaviour {
	public AudioClip[] music;
	public int cd;
	public int shiqu;
	public int shouji;
	public AudioClip[] jiangshi_jiaoshen;
	public int jiangshi_jiaoshen_id;
	public AudioClip jiangshi_jiaosheng1;
	public AudioClip jiangshi_jiaosheng2;
	public AudioClip jiangshi_jiaosheng3;
	public AudioClip diren_siwang;
	public AudioClip jiguang_1;
	public AudioClip baozha1;
	public int baozha1_cd;
	public AudioClip baozha2;
	public int baozha2_cd;
	public int jiguang_cd;
	public virtual void FixedUpdate() {
		// cd stops at zero, so bofang's zero check can succeed again.
		if (cd>0) {
			cd--;
		}
		shiqu++;
		shouji++;
		// These three counters keep falling below zero with no floor.
		baozha1_cd--;
		baozha2_cd--;
		jiguang_cd--;
	}
	
	public virtual void bofang() {
		if (cd==0) {
			GetComponent<AudioSource>().Play();
			// Blocks further playback until FixedUpdate has counted 111118 steps back down.
			cd = 111118;
		}
	}
	
	public virtual AudioClip huoqu_jiangshi_jiaoshen() {
		jiangshi_jiaoshen_id++;
		// The index cycles 0 to 10, so jiangshi_jiaoshen needs at least 11 clips.
		if (jiangshi_jiaoshen_id>10) {
			jiangshi_jiaoshen_id = 0;
		}
		return jiangshi_jiaoshen[jiangshi_jiaoshen_id];
	}
	
	public virtual void Main() {
		GetComponent<AudioSource>().clip = music[0];
		shiqu = 0;
		shouji = 0;
		// Starting at -1 makes the first huoqu_jiangshi_jiaoshen call return element 0.
		jiangshi_jiaoshen_id = -1;
		baozha1_cd = 0;
		baozha2_cd = 0;
		jiguang_cd = 0;
	}
}
