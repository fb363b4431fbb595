/*
 * Shows one character on a menu, with its animation, hp bar, hp text and six skill bonus labels,
 * driven by youxi.p_shuxing[dangqianjuese]. Main must run first: it finds youxi and the child
 * objects whose names come from dangqianjuese + 1, and sets zhenshu to 50. Each frame Update may
 * spawn healing particles and eases the hp bar toward the current hp. It then sets zhuangtai from
 * hp and switches between the "daiji" and "shoushang" animations.
 */
using UnityEngine;

[System.Serializable]
public class juesecaidan_jiaoben : MonoBehaviour
{
	public youxi_jiaoben youxi;
	
	//角色有关
	public int dangqianjuese;
	public GameObject juese;
	public Animation donghua;
	public string dangqian_donghua;
	public int zhenshu;
	public GameObject juese_hp;
	public float xuetiao;
	public TextMesh juese_hpshuzhi;
	public TextMesh[] juese_jineng;
	
	public virtual Texture huoqutietu(string tietumingzi){
		return ((Texture)(Resources.Load(tietumingzi,typeof(Texture))));
	}
	
	public virtual int r(int r1, int r2){
		// The int overload of Random.Range excludes its upper bound, so the +1 makes r inclusive:
		// r(0,10) returns one of 11 values.
		return UnityEngine.Random.Range(r1,r2+1);
	}
	public virtual float px(){
		return this.transform.position.x;
	}
	
	public virtual float py(){
		return this.transform.position.y;
	}
	
	public virtual float pz(){
		return this.transform.position.z;
	}
	
	//播放
	public virtual void bofang(string neirong){
		donghua.Play(neirong);
		//记录当前动画名
		dangqian_donghua = neirong;
		//跳到动画最初
		donghua[dangqian_donghua].normalizedTime = 0.0001f;
		//设置播放速度
		donghua[dangqian_donghua].speed = 1;
	}
	
	public virtual void zhiliaotexiao(){
		// zhenshu rises by one every frame and Main starts it at 50. Particles appear only after
		// zhenshu is set lower, and then only until it climbs back to 50, with a 1-in-11 chance
		// each frame.
		zhenshu++;
		if(zhenshu<50&&r(0,10)==0)
		{
			// The texture name ends in 1–3, x is jittered by −2..2, z sits 2 in front, and one
			// argument is r(80,110)*0.05, giving 4.0 to 5.5.
			youxi.fashezidan(0,"texiao",("3101_texiao" + r(1,3)),0,0,25,(juese.transform.position.x + r(- 2,2)),juese.transform.position.y,juese.transform.position.z - 2,1,360,0,0,0.05f,0,0,0,0,0,(r(80,110) * 0.05f),1,0.08f,1,0,0,1,0,- 1,0,0,"wu",79,0,0,0,0,1,0,0,0);
		}
	}
	
	public virtual void hp_xianshi(){
		// When hp exceeds its maximum it is clamped to the floored maximum, and the bar skips its
		// update for that frame.
		if(youxi.p_shuxing[dangqianjuese].hp > youxi.p_shuxing[dangqianjuese].zuidahp) youxi.p_shuxing[dangqianjuese].hp = Mathf.Floor(youxi.p_shuxing[dangqianjuese].zuidahp);
		else if (youxi.p_shuxing[dangqianjuese].zuidahp > 0){
			// The bar moves a tenth of the gap toward hp*4.2/zuidahp each frame. For example, at
			// hp 500 of 1000 the target is 2.1, so a bar at 4.2 drops to 3.99.
			this.xuetiao = this.xuetiao + ((youxi.p_shuxing[dangqianjuese].hp * (4.2f / youxi.p_shuxing[dangqianjuese].zuidahp) - this.xuetiao) / 10);
			this.juese_hp.transform.localScale = new Vector3((this.xuetiao),this.juese_hp.transform.localScale.y,this.juese_hp.transform.localScale.z);
		}
		
		
		//显示
		this.juese_hpshuzhi.text = (("" + Mathf.Floor(youxi.p_shuxing[dangqianjuese].hp)) + "/") + Mathf.Floor(youxi.p_shuxing[dangqianjuese].zuidahp);
	}
	
	public virtual void xianshi_juesejineng(){
		// Each skill value of 1.5 or more shows a yellow "+150"; below that it shows white
		// floor(value*100), so 0.37 gives "+37". A dangqianjuese outside 0–3 leaves the labels
		// unchanged.
		for(int i=0; i<6; i++){
			if(dangqianjuese == 0){
				if(youxi.zhuangbei.niuniu_jineng[i] >= 1.5f){
					juese_jineng[i].color = Color.yellow;
					juese_jineng[i].text = "+150";
				}else{
					juese_jineng[i].color = Color.white;
					juese_jineng[i].text = "+" + Mathf.Floor(youxi.zhuangbei.niuniu_jineng[i] * 100);
				}
			}else if(dangqianjuese == 1){
				if(youxi.zhuangbei.shine_jineng[i] >= 1.5f){
					juese_jineng[i].color = Color.yellow;
					juese_jineng[i].text = "+150";
				}else{
					juese_jineng[i].color = Color.white;
					juese_jineng[i].text = "+" + Mathf.Floor(youxi.zhuangbei.shine_jineng[i] * 100);
				}
			}else if(dangqianjuese == 2){
				if(youxi.zhuangbei.nvpu_jineng[i] >= 1.5f){
					juese_jineng[i].color = Color.yellow;
					juese_jineng[i].text = "+150";
				}else{
					juese_jineng[i].color = Color.white;
					juese_jineng[i].text = "+" + Mathf.Floor(youxi.zhuangbei.nvpu_jineng[i] * 100);
				}
			}else if(dangqianjuese == 3){
				if(youxi.zhuangbei.xingjianshi_jineng[i] >= 1.5f){
					juese_jineng[i].color = Color.yellow;
					juese_jineng[i].text = "+150";
				}else{
					juese_jineng[i].color = Color.white;
					juese_jineng[i].text = "+" + Mathf.Floor(youxi.zhuangbei.xingjianshi_jineng[i] * 100);
				}
			}
		}
	}
	
	public virtual void Update(){
		//疗伤特效
		this.zhiliaotexiao();
		//刷新血条
		this.hp_xianshi();
		//血条小于
		if(youxi.p_shuxing[dangqianjuese].hp <= 0){
			youxi.p_shuxing[dangqianjuese].zhuangtai = "siwang";
		}else if(youxi.p_shuxing[dangqianjuese].hp > 0){			
			youxi.p_shuxing[dangqianjuese].zhuangtai = "putong";
		}
		
		//死亡
		if(youxi.p_shuxing[dangqianjuese].zhuangtai == "siwang"){
			if(dangqian_donghua != "shoushang")this.bofang("shoushang");
			if(youxi.p_shuxing[dangqianjuese].hp > 0)this.bofang("daiji");
		}else {
			if(dangqian_donghua != "daiji")this.bofang("daiji");
			if(youxi.p_shuxing[dangqianjuese].hp <= 0)this.bofang("shoushang");
		}
	}
	
	public virtual void Main(){
		youxi = ((youxi_jiaoben)(GameObject.Find("youxi").GetComponent("youxi_jiaoben")));
		this.bofang("daiji");
		//特效洗血
		zhenshu = 50;
		// For dangqianjuese 0 these find "juese1_hp" and "juese1_hpshuzhi"; a missing child makes
		// .gameObject throw.
		juese_hp = this.gameObject.transform.FindChild(("juese" + (dangqianjuese + 1)) + "_hp").gameObject;
		juese_hpshuzhi = ((TextMesh)(this.gameObject.transform.FindChild(("juese" + (dangqianjuese + 1)) + "_hpshuzhi").gameObject.GetComponent(typeof(TextMesh))));
		this.juese_jineng = new TextMesh[6];
		// Each label sits under a path such as "juese_jineng2/juese_jineng_2".
		for(int i=0; i<6; i++)juese_jineng[i] = ((TextMesh)(this.transform.FindChild(("juese_jineng" + i) + ("/juese_jineng_" + i)).gameObject.GetComponent(typeof(TextMesh))));
	}
		}
