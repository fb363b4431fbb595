/*
 * Runs one player character each frame. Update either freezes its animation and audio while the
 * game is paused, or runs yunxing. yunxing ticks the timed buffs, handles death and revival,
 * refills attack charges, starts attacks on the nearest enemy during combat, and steps the current
 * attack through gongjixingwei. Damage comes in through shouji or cailei, which lower hp and set
 * the siwang state that yunxing then acts on. chushihua sets starting values, and juese_chongzhi1
 * recomputes skill power and max hp before a full heal and the shared reset in juese_chongzhi2.
 */
using UnityEngine;

[System.Serializable]
public partial class juese_jiaoben : MonoBehaviour {
	public youxi_jiaoben youxi;
	public guanka_jiaoben gk;
	public shengyin_kongzhi shengyin;
	public texiaokongzhi_jiaoben txkz;
	//计时器
	public int gongjicishu;
	/// <summary>
	/// Countdown for gaining an attack charge. yunxing lowers it by gongjicishufanbei each tick; at
	/// zero or below, gongjicishu gains one and the countdown restarts at 300.
	/// </summary>
	public int gongjicishu_cd;
	/// <summary>
	/// Remaining ticks of the power buff. While it is positive, buff() keeps weilifanbei at 1.7,
	/// and at 1 otherwise.
	/// </summary>
	public int weilifanbei_shijian;
	public float weilifanbei;
	/// <summary>
	/// Remaining ticks of the shield buff. While it is active, hudun is 0.6, so 1000 typed damage
	/// in shouji becomes 600 before equipment resistance.
	/// </summary>
	public int hudun_shijian;
	public float hudun;
	/// <summary>
	/// Remaining ticks of the attack-rate buff. A gongjicishufanbei of 2 drains the 300 countdown
	/// twice as fast, giving one charge every 150 ticks.
	/// </summary>
	public int gongjicishufanbei_shijian;
	public float gongjicishufanbei;
	/// <summary>
	/// Remaining ticks of healing. buff() adds 4 hp on every tenth value of youxi.shijian while
	/// this is positive.
	/// </summary>
	public int huifu_shijian;
	
	//声音
	public AudioSource siwangyinxiao;
	public AudioSource shejiyinxiao;
	public AudioSource duihuayinxiao;
	
	
	public int shijian;//计时
	public GameObject tuxing;//图形模型
	public int dangqianjuese;//当前角色
	public string zhuangtai;//状态
	public int wudi;//无敌时间
	public int wuxiao;//无效时间
	public GameObject mubiao;//目标
	public Animation donghua;//动画
	public string dangqiandonghua;//当前动画
	public float shejijiaodu;//射击角度
	public float daxiao;//大小
	public float hp;//当前血量
	public float zuidahp;//最大血量
	public float jichu_hp;//基础血量
	
	/// <summary>
	/// Animation speed saved at pause time. 0 means nothing is saved, so Update restores speed and
	/// pitch only once after a real pause.
	/// </summary>
	public float zantingshidonghuasudu;//暂停时动画速度
	public int gongjishijian;//治疗时间
	/// <summary>
	/// 0 means no attack is running. gongjixingwei returns at once, and both yunxing and the mouse
	/// click start a new attack only while it is 0.
	/// </summary>
	public int gongji_id=0;
	public float[]jineng_weili;//技能威力
	public float[]jichu_jineng_weili;//技能威力
	public float putong_gongji_weili;//技能威力
	public int jineng_id=0;//技能序号
	public float sudu=10;//移动速度
	
	//随机函数
	public int r(int r1,int r2){return Random.Range(r1,r2+1);}
	public float px(){return transform.position.x;}
	public float py(){return transform.position.y;}
	public float pz(){return transform.position.z;}
	/// <summary>
	/// Combines two numbers as a*10000+b at runtime, e.g. uu(2,5) gives 20005.
	/// </summary>
	public object uu(object a,object b){return (dynamic)a*10000+(dynamic)b;}
	//播放设计动画
	public void bofang_shejiyinxiao(string wenjianming){shejiyinxiao.clip = Resources.Load("yinxiao/jueseyinxiao/"+wenjianming,typeof(AudioClip)) as AudioClip;shejiyinxiao.Play();}
	public void bofang_duihuayinxiao(string wenjianming){duihuayinxiao.clip = Resources.Load("yinxiao/jueseduihua/"+wenjianming,typeof(AudioClip)) as AudioClip;duihuayinxiao.Play();}
	/// <summary>
	/// Starting values: 1000 hp, buffs cleared, every animation at normal speed, idle animation,
	/// height set to 66. The death and hurt clips are picked by appending the character number to
	/// the file name.
	/// </summary>
	public void chushihua(){
		jichu_hp=1000;
		hp=1000;
		zuidahp=1000;
		wudi=0;
		wuxiao=0;
		qingchu_buff();
		gongjicishu=0;
		gongjicishu_cd=0;
		zantingshidonghuasudu=0;
		donghua["daiji"].speed=1;
		donghua["pao"].speed=1;
		donghua["gongji"].speed=1;
		donghua["gongji2"].speed=1;
		donghua["gongji3"].speed=1;
		donghua["shouji"].speed=1;
		donghua["shoushang"].speed=1;
		bofang("daiji");
		zhuangtai="putong";
		mubiao=null;
		Vector3 weizhi=transform.position;
		weizhi.y=66;
		transform.position=weizhi;
		tuxing.transform.localScale=new Vector3(1,1,1);
		shijian=0;
		//声音(击杀音,受击音,死亡音,对话音)
		siwangyinxiao.clip = Resources.Load("yinxiao/jueseduihua/juese_daodi"+dangqianjuese,typeof(AudioClip)) as AudioClip;
		GetComponent<AudioSource>().clip = Resources.Load("yinxiao/jueseduihua/juese_shouji"+dangqianjuese,typeof(AudioClip)) as AudioClip;
	}
	//角色重置
	public void juese_chongzhi1(){
		// Recomputes skill power and zuidahp first, so the full heal on the next line uses the
		// updated maximum.
		jineng_weili_diejia();
		hp=zuidahp;
		zhuangtai="putong";
		juese_chongzhi2();
	}
	//角色重置
	public void juese_chongzhi2(){
		// Clears per-run state shared by both resets: buffs, charges, target, invulnerability, the
		// attack timeline and any paused speed.
		qingchu_buff();
		gongjicishu=0;
		gongjicishu_cd=0;
		mubiao=null;
		wudi=0;
		wuxiao=0;
		shijian=0;
		//治疗时间
		gongjishijian=0;
		gongji_id=0;
		zantingshidonghuasudu=0;
		donghua["daiji"].speed=1;
		donghua["pao"].speed=1;
		donghua["gongji"].speed=1;
		donghua["gongji2"].speed=1;
		donghua["gongji3"].speed=1;
		donghua["shouji"].speed=1;
		donghua["shoushang"].speed=1;
		bofang("daiji");
		siwangyinxiao.Stop();
		shejiyinxiao.Stop();
		duihuayinxiao.Stop();
		GetComponent<AudioSource>().Stop();
		shejiyinxiao.pitch=1;
		// Voice pitch depends on the character; the same table is reapplied when Update resumes
		// from pause.
		if(dangqianjuese==1){
			duihuayinxiao.pitch=1.2f;
			siwangyinxiao.pitch=1.2f;
			GetComponent<AudioSource>().pitch=1.2f;
		}
		if(dangqianjuese==2){
			duihuayinxiao.pitch=1.15f;
			siwangyinxiao.pitch=1.15f;
			GetComponent<AudioSource>().pitch=1.15f;
		}
		if(dangqianjuese==3){
			duihuayinxiao.pitch=1.15f;
			siwangyinxiao.pitch=1.15f;
			GetComponent<AudioSource>().pitch=1.15f;
		}
		if(dangqianjuese==4){
			duihuayinxiao.pitch=1.05f;
			siwangyinxiao.pitch=1.05f;
			GetComponent<AudioSource>().pitch=1.05f;
		}
	}
	//彩蛋
	public void cailei(object shanghai){
		// Damage is floored, then multiplied by 20; 12.7 becomes 12 and removes 240 hp. Dying here
		// only sets the state and plays a child object's sound.
		shanghai=Mathf.Floor(System.Convert.ToSingle(shanghai));
		hp-=(float)shanghai*20;
		if(!(hp>0)){
			zhuangtai="siwang";
			hp=0;
			transform.FindChild("cailei_siwangyinxiao").gameObject.GetComponent<AudioSource>().Play();
		}
	}
	//受击设定
	public void shouji(float shanghai,int leixing){
		// A dead character ignores hits. Type 1, 2 or 3 damage is scaled by the shield and by one
		// minus the matching equipment resistance.
		if(zhuangtai=="siwang")return;
		if(leixing==1)shanghai=shanghai*hudun*(1-youxi.zhuangbei.baozha);
		else if(leixing==2)shanghai=shanghai*hudun*(1-youxi.zhuangbei.chuanci);
		else if(leixing==3)shanghai=shanghai*hudun*(1-youxi.zhuangbei.jiguang);
		// Invulnerability from either wudi or wuxiao skips both the number popup and the hp loss.
		if(wudi<=0 && wuxiao<=0){
			float wenzidaxiao;
			// Popup size grows with damage and is capped at 200; 1000 damage gives 130, and 2400
			// or more gives 200.
			wenzidaxiao=80+shanghai*0.05f;
			if(!(wenzidaxiao<=200))wenzidaxiao=200;
			youxi.xianshi_dongtaiwenzi(px()+r(-3,3),py()+r(-3,3),""+Mathf.Floor(shanghai),wenzidaxiao);
			if(!(shanghai<=0)){
				hp-=shanghai;
				if(dangqianjuese==1){
					youxi.zhuangbei.jineng_131();
					youxi.zhuangbei.jineng_133();
					youxi.zhuangbei.jineng_134();
				}
				youxi.zhuangbei.jineng_331();
				if(!(hp>=0))hp=0;
				
			}
		}
		// The death check and hurt sound run even when invulnerable. The hurt sound plays below
		// 30% hp or when one hit exceeds a fifth of max hp.
		if(!(hp>0)){
			siwang();
			siwangyinxiao.Play();
		}else if(hp/zuidahp<0.3f||!(shanghai<=(zuidahp/5))){
			GetComponent<AudioSource>().Play();
		}
	}
	public void siwang(){
		// The hurt animation starts only on the first transition into siwang, but buffs are
		// cleared on every call.
		if(zhuangtai!="siwang"){
			zhuangtai="siwang";
			bofang("shoushang");
		}
		qingchu_buff();
	}
	//动画播放
	public void bofang(string neirong){
		donghua.Play(neirong);
		dangqiandonghua=neirong;
		// Starting just above zero keeps a freshly played clip from matching the normalizedTime==0
		// finished test in donghuakongzhi.
		donghua[dangqiandonghua].normalizedTime=0.0001f;
		donghua[dangqiandonghua].speed=1;
	}
	/// <summary>
	/// Returns to idle after the placeholder animation or once the current clip reports
	/// normalizedTime 0.
	/// </summary>
	public void donghuakongzhi(){
		//动画可以被控制的几种情况
		if(dangqiandonghua=="dengdai")bofang("daiji");
		//播放的动画已经完成的情况
		if(donghua[dangqiandonghua].normalizedTime==0)bofang("daiji");
	}
	//攻击行为:执行gongji()设定的攻击(普通攻击 角色*1000+1,技能 角色*1000+101~106),做完清除gongji_id
	public void gongjixingwei(){
		if(gongji_id==0)return;
		gongjishijian++;
		// Maps the attack code to a skill index: code 3001 gives -100 (normal attack), 3101 to
		// 3103 give 0 to 2 ("gongji2"), and 3104 to 3106 give 3 to 5 ("gongji3").
		int jineng=gongji_id%1000-101;
		if(gongjishijian==1){
			if(jineng<0)bofang("gongji");
			else if(jineng<3)bofang("gongji2");
			else bofang("gongji3");
		}
		if(gongjishijian==20){
			//威力:攻击倍数*威力翻倍*关卡基数血量
			float weili;
			if(jineng>=0 && jineng<6)weili=jineng_weili[jineng];
			else weili=putong_gongji_weili;
			// With skill power 2, the power buff at 1.7 and jishu_hp 100, the shot carries
			// 2*1.7*100*0.25 = 85.
			weili=weili*weilifanbei*gk.jishu_hp*0.25f;
			//从枪口瞄准目标
			float x=px()+30;
			float y=py()+30;
			float jiaodu=-90;
			//目标可能已死:重新找最近的活着的敌人,没有则直射
			mubiao=null;
			if(dangqianjuese==1 || dangqianjuese==2)kongzhongdiren_juli();
			else diren_juli();
			// A target level with the muzzle and to its right gives atan2(negative, 0) = -90
			// degrees, the same as the default.
			if(mubiao!=null)jiaodu=(float)(System.Math.Atan2(x-mubiao.transform.position.x,mubiao.transform.position.y-y)*180/System.Math.PI);
			if(jineng>=0 && jineng<6)youxi.fashezidan((int)weili,"zidan",gongji_id+"_texiao1",0,gongji_id,100,x,y,pz(),1,jiaodu,0,0,15,0,0,0,0,0,80+jineng*20,1,0,999,0,0,0,0,-1,0,0,"wu",0,0,0,0,0,1,0,0,0);
			else youxi.fashezidan((int)weili,"zidan",gongji_id+"_texiao1",0,gongji_id,100,x,y,pz(),1,jiaodu,0,0,20,0,0,0,0,0,35,1,0,0,0,0,0,0,-1,0,0,"wu",0,0,0,0,0,1,0,0,0);
			bofang_shejiyinxiao(""+gongji_id);
		}
		// The attack occupies 40 ticks: the animation starts at tick 1, the shot fires at tick 20,
		// and the slot frees at tick 40.
		if(gongjishijian>=40)gongji_id=0;
	}
	//敌人位置
	public float diren_juli(){
		// Keeps the existing enemy with the smallest horizontal distance. Ties keep the earlier
		// index, and with none it returns 1000000000 and leaves mubiao unchanged.
		float juli=1000000000;
		for(int i=0;i<youxi.diren_shuliang;i++){
			if(!(Mathf.Abs(youxi.diren[i].transform.position.x-transform.position.x)>=juli) && ((shuxing_jiaoben)youxi.diren[i].GetComponent("shuxing_jiaoben")).cunzai){
				juli=Mathf.Abs(youxi.diren[i].transform.position.x-transform.position.x);
				mubiao=youxi.diren[i];
			}
		}
		return juli;
	}
	//空中敌人
	public float kongzhongdiren_juli(){
		float juli=1000000000;
		for(int i=0;i<youxi.diren_shuliang;i++){
			// Also requires the enemy's y minus its daxiao to be under 100.
			if(!(Mathf.Abs(youxi.diren[i].transform.position.x-transform.position.x)>=juli) && ((shuxing_jiaoben)youxi.diren[i].GetComponent("shuxing_jiaoben")).cunzai)if(youxi.diren[i].transform.position.y-((dynamic)youxi.diren[i].GetComponent("shuxing_jiaoben")).daxiao<100){
				juli=Mathf.Abs(youxi.diren[i].transform.position.x-transform.position.x);
				mubiao=youxi.diren[i];
			}
		}
		return juli;
	}
	/// <summary>
	/// Each buff timer drops by one per call and sets its multiplier while positive. Visual effects
	/// are spawned on frame or timer multiples (every 8th, 5th, 4th, 9th or 10th).
	/// </summary>
	public void buff(){
		//buff1
			if(weilifanbei_shijian>0){
				weilifanbei_shijian--;
				if(youxi.zhenshu%8==0){
					youxi.fashezidan(1,"texiao",	"jn_gongjitisheng2",	0,	0,10,	px()-15,py(),pz()+10,	1,	r(0,360),	10,	0,	0,	0,	0,	0,0,0,	131,1,7,	0,0,0,	1,0,-1,	0,0,	"wu",	1,0,0,0,0, 1,	10,0,0);
					youxi.fashezidan(1,"texiao",	"jn_gongji4",	0,	0,10,	px()+13,13,pz()-30,		1,	0,	10,	0,	0,	0,	0,	0,0,0,	90,1,	0,	0,0,0,	1,0,-1,	0,0,	"wu",	1,0,0,0,0, 1,	5,0,0);
				}
				if(youxi.zhenshu%5==0)youxi.fashezidan(1,"texiao",	"jn_gongji"+r(1,3),	0,	0,15,	px()+5,py()+r(-25,-40),pz()+r(-30,20),	1,	0,	10,	0,	1,	1,	0,0,	0,	0,	80,	1,	0,	0,0,0,	1,0,-1, 0,0,	"wu",	1,0,0,0,0, 1,	5,0,0);
				//威力倍数
				weilifanbei=1.7f;
			}else weilifanbei=1;
		//buff2
			if(hudun_shijian>0){
				hudun_shijian--;
				youxi.fashezidan(1,"texiao",	"jn_hudun1",	0,	0,2,	px()+5,py()+14,pz()-20,		1,	0,	10,	0,	0,	0,	0,	0,0,0,	170,1,	0,	0,0,0,	1,0,-1,	0,0,	"wu",	1,0,0,0,0, 1,	1,0,0);
				if(youxi.shijian%4==0)youxi.fashezidan(1,"texiao",	"jn_hudun2",	0,	0,4,	px(),py()+r(-30,40),pz()+r(-20,20),	1,	r(0,360),	10,	0,	0,	0,	0,	0,0,0,	80,	1,	0,	0,0,0,	1,0,-1,	0,0,	"wu",	1,0,0,0,0, 1,	3,0,0);
				//威力倍数
				hudun=0.6f;
			}else hudun=1;
		//buff3
			if(gongjicishufanbei_shijian>0){
				gongjicishufanbei_shijian--;
				if(youxi.shijian%9==0){
					youxi.fashezidan(1,"texiao",	"jn_gongsu"+r(1,3),	0,	0,15,	px()+5,py()+r(-25,-40),pz()+r(-30,20),	1,	0,	10,	0,	1,	1,	0,0,	0,	0,	80,	1,	0,	0,0,0,	1,0,-1, 0,0,	"wu",	1,0,0,0,0, 1,	5,0,0);
					youxi.fashezidan(1,"texiao","jn_gongsu4",0,0,10,	px()+13,13,pz()-30,		1,	0,	10,	0,	0,	0,	0,	0,0,0,	90,1,	0,	0,0,0,	1,0,-1,	0,0,	"wu",	1,0,0,0,0, 1,	5,0,0);
				}
				//攻击次数倍数
				gongjicishufanbei=2;
			}else gongjicishufanbei=1;
		//buff4
			if(huifu_shijian>0){
				huifu_shijian--;
				if(youxi.shijian%10==0){
					hp+=4;
					youxi.fashezidan(0,"texiao",	"zhiliao"+r(1,3),	0,	0,40,	px()+r(-10,10),py()-80,pz()-20,	1,	360,	0,	0,	2,	0.1f,	0,	0,0,0,	r(80,110),1,	-1,	1,0,0,	1,0,-1,	0,0,	"wu",	0,0,0,0,0, 1,	0,0,0);
				}
			}
	}
	//清除BUFF
	public void qingchu_buff(){
		weilifanbei_shijian=0;
		hudun_shijian=0;
		gongjicishufanbei_shijian=0;
		huifu_shijian=0;
	}
	//添加BUFF
	public void tianjia_weilibuff(int shijian){
		// Character 4 with unlock 435 gets 1.3 times the added duration, truncated: adding 100 to
		// 0 gives 130.
		if(dangqianjuese==4 && youxi.zhuangbei.jineng_jiesuo[435])weilifanbei_shijian=(int)(weilifanbei_shijian+shijian*1.3f);
		else weilifanbei_shijian+=shijian;
	}
	//添加BUFF
	public void tianjia_gongsubuff(int shijian){
		if(dangqianjuese==4 && youxi.zhuangbei.jineng_jiesuo[435])gongjicishufanbei_shijian=(int)(gongjicishufanbei_shijian+shijian*1.3f);
		else gongjicishufanbei_shijian+=shijian;
	}
	//添加BUFF
	public void tianjia_hudunbuff(int shijian){
		if(dangqianjuese==4 && youxi.zhuangbei.jineng_jiesuo[435])hudun_shijian=(int)(hudun_shijian+shijian*1.3f);
		else hudun_shijian+=shijian;
	}
	/// <summary>
	/// Per-tick logic. While dead it clears buffs and the attack, and it revives to putong if hp
	/// became positive.
	/// </summary>
	public void yunxing(){
		buff();
		if(zhuangtai=="siwang"){
			qingchu_buff();
			gongji_id=0;
			gongjishijian=0;
			//播放死亡动画
			if(dangqiandonghua!="shoushang")bofang("shoushang");
			if(!(hp<=0))zhuangtai="putong";
		}else{
			if(zhuangtai=="putong"){
				if(!(hp>0))zhuangtai="siwang";
				
				//可以攻击次数	
				gongjicishu_cd=(int)(gongjicishu_cd-gongjicishufanbei);
				if(gongjicishu_cd<=0){
					gongjicishu++;
					gongjicishu_cd=300;
				}
				//非战斗状态
				if(youxi.gk.zhuangtai=="qiehuanchangjing"){
					if(dangqiandonghua!="pao")bofang("pao");
				}else if(youxi.gk.zhuangtai=="zhandouzhong"){
					//如果之前不是战斗的动画,(现在已经进入战斗阶段的动画.)
					if(dangqiandonghua=="pao" || dangqiandonghua=="shoushang")bofang("daiji");
					//如果已经有目标,攻击目标
					if(youxi.diren_dangqianshuliang>0)if(gongji_id==0 && gongjicishu>=1){
						//空中单位的目标判断
						if(dangqianjuese==1 || dangqianjuese==2){
							// Attacks only when a qualifying enemy is closer than 1400
							// horizontally, spending one charge.
							if(!(kongzhongdiren_juli()>=1400)){
								gongji(dangqianjuese*1000+1);
								gongjicishu--;
							}
						//地面单位
						}else if(!(diren_juli()>=1400)){
							gongji(dangqianjuese*1000+1);
							gongjicishu--;
						}
					}
				}
			}
		// These counters and the attack and animation steps run only in the living branch, so they
		// stay frozen while dead.
		shijian++;
		hp+=hphuifu;
		// Caps hp at the maximum after regeneration.
		if(!(hp<=zuidahp))hp=zuidahp;
		wudi--;
		wuxiao--;
		chuansong_cd--;
		gongjixingwei();
		donghuakongzhi();
		
		}
	}
	// Update is called once per frame
	//判断动画播报的速度值是否为0，为0则为暂停状态则执行if。
	void Update(){
// Speed is saved only while it is nonzero, so later paused frames don't overwrite it with 0. All
// voice and sound pitches go to 0.
if(youxi.zanting){
	if(donghua[dangqiandonghua].speed!=0){
	zantingshidonghuasudu=donghua[dangqiandonghua].speed;
	donghua[dangqiandonghua].speed=0;
		siwangyinxiao.pitch=0;
		shejiyinxiao.pitch=0;
		duihuayinxiao.pitch=0;
		GetComponent<AudioSource>().pitch=0;
	}
}else{
//判断继续运行的原因：球的动画速度与暂停之前的动画速度不同，判断动画的速度在暂停之前是否已经存入过，存入过则执行if的内容。
	if(zantingshidonghuasudu!=0){
	//球存入暂停之前播放的动画速度值；
		donghua[dangqiandonghua].speed=zantingshidonghuasudu;
		//球的暂停之前播放的动画速度清零；
		zantingshidonghuasudu=0;
		shejiyinxiao.pitch=1;
		if(dangqianjuese==1){
			duihuayinxiao.pitch=1.2f;
			siwangyinxiao.pitch=1.2f;
			GetComponent<AudioSource>().pitch=1.2f;
		}
		if(dangqianjuese==2){
			duihuayinxiao.pitch=1.15f;
			siwangyinxiao.pitch=1.15f;
			GetComponent<AudioSource>().pitch=1.15f;
		}
		if(dangqianjuese==3){
			duihuayinxiao.pitch=1.15f;
			siwangyinxiao.pitch=1.15f;
			GetComponent<AudioSource>().pitch=1.15f;
		}
		if(dangqianjuese==4){
			duihuayinxiao.pitch=1.05f;
			siwangyinxiao.pitch=1.05f;
			GetComponent<AudioSource>().pitch=1.05f;
		}
	}
	yunxing();
	// A click starts skill jineng_id only when no attack is in progress.
	if(Input.GetMouseButtonDown(0) && gongji_id==0)gongji(jineng_id);
}
	}
	//技能威力2倍判断
	public void jineng_weili_diejia(){
	//具体叠加函数
		float[] jiacheng=null;
		// Picks the bonus table for the current character; dangqianjuese must be 1 to 4 for it to
		// be set.
		if(dangqianjuese==1)jiacheng=youxi.zhuangbei.niuniu_jineng;
		else if(dangqianjuese==2)jiacheng=youxi.zhuangbei.shine_jineng;
		else if(dangqianjuese==3)jiacheng=youxi.zhuangbei.nvpu_jineng;
		else if(dangqianjuese==4)jiacheng=youxi.zhuangbei.xingjianshi_jineng;
		// Example: base 10 with a bonus of 0.5 gives 15. For character 2 with unlock 234 and 20
		// blocks, it gives 10*(1+0.5+0.1) = 16.
		for(int j=0;j<6;j++){
			//七夕特殊条件满足
			if(dangqianjuese==2 && youxi.zhuangbei.jineng_jiesuo[234])jineng_weili[j]=jichu_jineng_weili[j]*(1+jiacheng[j]+youxi.fangkuaiyouxi.fangkuai_dangqianshuliang*0.005f);
			else jineng_weili[j]=jichu_jineng_weili[j]*(1+jiacheng[j]);
		}
		// Max hp adds the shared and the save-slot extra hp divided by 100: 1000+(30000+20000)/100
		// = 1500. Slots other than 1 to 3 leave zuidahp unchanged.
		if(youxi.jilu.dangqian_jiluwenjian==1)zuidahp=jichu_hp+(youxi.jilu.jilu_ewai_hp[dangqianjuese-1]+youxi.jilu.jilu1_ewai_hp[dangqianjuese-1])/100f;
		else if(youxi.jilu.dangqian_jiluwenjian==2)zuidahp=jichu_hp+(youxi.jilu.jilu_ewai_hp[dangqianjuese-1]+youxi.jilu.jilu2_ewai_hp[dangqianjuese-1])/100f;
		else if(youxi.jilu.dangqian_jiluwenjian==3)zuidahp=jichu_hp+(youxi.jilu.jilu_ewai_hp[dangqianjuese-1]+youxi.jilu.jilu3_ewai_hp[dangqianjuese-1])/100f;
		// Max hp never exceeds 3000.
		if(!(zuidahp<=3000))zuidahp=3000;
		if(dangqianjuese==1)youxi.zhuangbei.jineng_135();
	}
}
