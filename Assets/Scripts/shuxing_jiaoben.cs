/*
 * Holds the per-object state of pooled game objects told apart by tag ("diren", "zidan", "zidan2",
 * "danmu", "texiao"). chushihua resets every field when an object is put into use and calls
 * chuangjiantuxing to set up its visual before scaling, rotating and placing it. shouji then
 * lowers hp on each hit, and xiaoshi marks the object gone, tells youxi to release its id and
 * parks it far off-screen. A "diren" gets a fresh prefab instance that xiaoshi destroys, while the
 * other tags reuse a child named "tuxing" and only swap its material. Until chushihua sets cunzai,
 * shouji ignores every hit.
 */
using UnityEngine;
[System.Serializable]
public partial class shuxing_jiaoben : MonoBehaviour
{
	public youxi_jiaoben youxi;
	public shengyin_kongzhi shengyin;
	public guanka_jiaoben gk;
	public guaiwuduihua_jiaoben guaiwuduihua;
	public caizhi_jiaoben caizhiqiu;
	public caizhi_jiaoben caizhiqiu_posun;
	public caizhi_jiaoben caizhiqiu_daoju;
	public string dangqian_sy;
	public AudioClip sy;
	public int jiangshi_jiaoshen_cd;
	public int zhenshu;
	public diaoluokongzhi_jiaoben dlkz;
	public texiaokongzhi_jiaoben txkz;
	public guanka_jiaoben guanka;
	public string dangqiandonghua;
	public int bofangcishu;
	public int id;
	public bool cunzai;
	public GameObject tuxing;
	public Animation donghua;
	public GameObject direnlaba;
	public int gongjicishu;
	public int yishouji;
	public int dengdai;
	public int dengji;
	public int direnlei;
	public int bianshencishu;
	public int ai;
	public int shejiai;
	public int tuxingdengji;
	public string tuxingmingzi;
	public float hp;
	public float zuidahp;
	public int hphuifu;
	public float gongjili;
	public float fangyuli;
	public int wudi;
	public int wuxiao;
	public int jingyan;
	public float bianda;
	public float daxiao;
	public float sudu;
	public float jiasudu;
	public float jiaodu;
	public int chuantouli;
	public float xuanzhuanjiaodu;
	public float xuanzhuanjiasu;
	public float zizhuan;
	public float zizhuanjiasu;
	public float shejijiaodu;
	public float xuanzhuanshejijiaodu;
	public int diaoluo;
	public GameObject mubiao;
	public int boss;
	public int shoujitexiao;
	public int siwangtexiao;
	public int uvdonghua;
	public float touming;
	public int jizhongxiaoguo;
	public int siwangxiaoguo;
	public float xx;
	public float yy;
	public float jitui;
	public string bianjiexingwei;
	public GameObject direnxuetiao;
	public float jichu_sudu;
	public int gongji_shijian;
	public int miaozhun_juese;
	public paokou_jiaoben paokou;
	public int tietuleixing;
	public Material jiasuan;
	public Material putong;
	public Texture tietu;
	public int ls;
	public int ceshi;
	public float juli;
	public float dangqianjuli;
	public int direngongjicd;
	public int xingwei;
	public int xingweicishu;
	public int fuzhu1;
	public int shejikaishi;
	public int shejijieshu;
	public int shejicishu;
	public int sheji;
	public int sheji1;
	public int sheji2;
	public int texiao;
	public int shuadiren1;
	public float dangqian_donghuasudu;
	/// <summary>
	/// Both distances start at 999999999 when the component instance is created, before any
	/// chushihua call.
	/// </summary>
	public shuxing_jiaoben(){
		juli=999999999;
		dangqianjuli=999999999;
	}
	//随机函数
	public int r(int r1,int r2){return Random.Range(r1,r2+1);}
	public float px(){return transform.position.x;}
	public float py(){return transform.position.y;}
	public float pz(){return transform.position.z;}
	/// <summary>
	/// Packs two numbers as a*10000+b using dynamic arithmetic and returns the result boxed; for
	/// example uu(3,2) gives 30002.
	/// </summary>
	public object uu(object a,object b){return (dynamic)a*10000+(dynamic)b;}
	//转向:朝目标所在的一边走(向左90,向右-90)
	public void zhuanxiang(){
		if(mubiao==null)return;
		// A target exactly level in x also counts as being on the right, giving -90.
		if(mubiao.transform.position.x<px())jiaodu=90;
		else jiaodu=-90;
		this.transform.eulerAngles=new Vector3(this.transform.eulerAngles.x , this.transform.eulerAngles.y , jiaodu);
	}
	//受击(被碰撞到的一方),血量到0由yunxing处理
	public void shouji(float gongjili , float x , float y){
		if(!cunzai)return;
		// xiaoshi sets wuxiao to 100, so an object that is gone stays immune to hits.
		if(wudi>0||wuxiao>0)return;
		if(this.tag=="diren"){
			// hp is not clamped and can go below zero.
			hp-=gongjili;
			yishouji=1;
			// Text size is 80 plus 5% of the damage, capped at 200: 1000 damage gives 130, and
			// 2400 or more gives 200.
			float wenzidaxiao=80+gongjili*0.05f;
			if(!(wenzidaxiao<=200))wenzidaxiao=200;
			// Shows the floored damage, jittered by -3 to 3 units on each axis.
			youxi.xianshi_dongtaiwenzi(x+r(-3,3) , y+r(-3,3) , ""+Mathf.Floor(gongjili) , wenzidaxiao);
			// The effect id is uu(3,1..6), so one of 30001 to 30006.
			txkz.bofang(x , y , uu(3 , r(1 , 6)));
		}
		else{
			//子弹弹幕每碰一次掉穿透值的血
			hp-=chuantouli;
		}
	}
	public  void yinxiao(string bianhao){
		if(bianhao!=string.Empty){
			// Loads the clip from Resources under "yinxiao/guaiwuyinxiao/" plus the given name
			// each time it is called.
			this.GetComponent<AudioSource>().clip=((AudioClip) Resources.Load("yinxiao/guaiwuyinxiao/"+bianhao , typeof(AudioClip)));
			this.GetComponent<AudioSource>().Play();
		}
		else{
			// An empty name clears the clip without calling Play.
			this.GetComponent<AudioSource>().clip=null;
		}
	}
	public  void bofang(string id , int cishu){
		bofangcishu=cishu;
		dangqiandonghua=id;
		donghua.Play(id);
		// Right after Play, sets the clip's normalized time to 0.0001, a point just past its
		// start.
		donghua[dangqiandonghua].normalizedTime=0.0001f;
	}
	/// <summary>
	/// Chooses an index 0 to 3 into youxi.p_shuxing; any other string leaves miaozhun_juese
	/// unchanged.
	/// </summary>
	public void juese_beimiaozhun(string gongjixingshi){
		switch(gongjixingshi){
		// Takes the first slot not "siwang"; if all four are "siwang" it stays 0.
		case "shunxu":miaozhun_juese=0;
			for(int i=0;i<4;i++)
			if(youxi.p_shuxing[i].zhuangtai!="siwang"){miaozhun_juese=i;break;}
			break;
		case "suiji":
			miaozhun_juese=r(0 , 3);
				// Steps forward before each check and wraps 3 to 0, so a start of 2 checks 3, 0,
				// 1, 2; if all are "siwang" it ends back on the start value.
				for(int j=0;j<4;j++){miaozhun_juese=miaozhun_juese+1;
					if(miaozhun_juese>3){miaozhun_juese=0;}
					if(youxi.p_shuxing[miaozhun_juese].zhuangtai!="siwang"){break;}
			}
			break;
		}
	}
	public  void chushihua(float weili , string tuxingmingzi , int shejiai , int ai , float hp , float X , float Y , float Z ,
	                       float jiaodu , float sudu , float jiasudu , float xuanzhuan , float xuanzhuanjiasu , float shejijiaodu ,float xuanzhuanshejijiaodu,
	                       float shuru_daxiao , float shuru_gaodu , float bianda , int chuantouli , int siwangxiaoguo , int jizhongxiaoguo , int wudi , int wuxiao ,int hphuifu ,
	                       int diaoluo , int dengji , string bianjiexingwei , int direnlei , float zizhuan , float zizhuanjiasu , int shoujitexiao , int siwangtexiao , int uvdonghua ,
	                       float touming , float xx , float yy ){
		cunzai=true;
		dengdai=1;
		this.touming=touming;
		yishouji=0;
		this.ai=ai;
		this.shejiai=shejiai;
		zhenshu=r(0 , 10);
		direngongjicd=r(400 , 500);
		gongjicishu=0;
		// The behavior code is ai*10000+1, for example ai 12 gives 120001; sheji is built the same
		// way from shejiai.
		xingwei=System.Convert.ToInt32(uu(ai , 1));
		sheji=System.Convert.ToInt32(uu(shejiai , 1));
		fuzhu1=0;
		sheji1=0;
		sheji2=0;
		shuadiren1=0;
		texiao=0;
		jitui=0;
		this.dengji=dengji;
		this.direnlei=direnlei;
		bianshencishu=0;
		this.tuxingmingzi=tuxingmingzi;
		// tuxingmingzi, touming and direnlei are set above because chuangjiantuxing reads them,
		// and tuxing must exist before the scaling below.
		chuangjiantuxing();
		if(this.tag=="diren"){
			// Scales enemy hp by 1.075 to the power (dengji-1): level 1 keeps it unchanged, and
			// level 11 multiplies it by about 2.06.
			this.hp=hp*Mathf.Pow(1.075f , dengji)/1.075f;
		}
		else{
			this.hp=hp;
		}
		zuidahp=this.hp;
		this.hphuifu=hphuifu;
		gongjili=weili;
		this.wudi=wudi;
		this.wuxiao=wuxiao;
		// Height is raised to at least the width.
		if(shuru_daxiao>shuru_gaodu){shuru_gaodu=shuru_daxiao;}
		if(this.tag=="diren"){
			tuxing.transform.localScale=new Vector3(shuru_daxiao , shuru_gaodu , shuru_daxiao);
			// The health bar follows the width, but its height is fixed at 15.
			direnxuetiao.transform.localScale=new Vector3(shuru_daxiao , 15 , 1);
			direnlaba.transform.localScale=new Vector3(shuru_daxiao*0.3f , shuru_daxiao*0.3f , 1);
			direnlaba.GetComponent<MeshRenderer>().enabled=false;
		}
		else{
		tuxing.transform.localScale=new Vector3(shuru_daxiao , shuru_gaodu , 1);
		}
		// GetComponent returns null if the visual has no paokou_jiaoben.
		paokou=(paokou_jiaoben)tuxing.GetComponent("paokou_jiaoben");
		this.bianda=bianda;
		daxiao=shuru_gaodu;
		this.jiaodu=jiaodu;
		this.transform.eulerAngles=new Vector3(this.transform.eulerAngles.x , this.transform.eulerAngles.y , jiaodu);
		tuxing.transform.eulerAngles=new Vector3(tuxing.transform.eulerAngles.x , tuxing.transform.eulerAngles.y , jiaodu);
		// The three assignments together put the object at (X, Y, Z).
		this.transform.position=new Vector3(X , transform.position.y , transform.position.z);
		this.transform.position=new Vector3(transform.position.x , Y , transform.position.z);
		this.transform.position=new Vector3(transform.position.x , transform.position.y , Z);
		this.sudu=sudu;
		jichu_sudu=sudu;
		this.jiasudu=jiasudu;
		// Uses the unscaled hp parameter: 0 makes one hit take all hp, and hp 10 with 3 gives 3
		// per hit after integer truncation.
		if(chuantouli==0){
			this.chuantouli=(int)hp;
		}
		else{
			this.chuantouli=(int)(hp/chuantouli);
		}
		// Translate works in local space, so a tall object moves up half its height along its own
		// rotated y axis.
		if(shuru_gaodu>shuru_daxiao){this.transform.Translate(0 , shuru_gaodu*0.5f , 0);}
		xuanzhuanjiaodu=xuanzhuan;
		this.xuanzhuanjiasu=xuanzhuanjiasu;
		this.zizhuan=zizhuan;
		this.zizhuanjiasu=zizhuanjiasu;
		this.shejijiaodu=shejijiaodu;
		this.xuanzhuanshejijiaodu=xuanzhuanshejijiaodu;
		this.jizhongxiaoguo=jizhongxiaoguo;
		this.siwangxiaoguo=siwangxiaoguo;
		this.diaoluo=diaoluo;
		this.shoujitexiao=shoujitexiao;
		this.siwangtexiao=siwangtexiao;
		this.uvdonghua=uvdonghua;
		this.xx=xx;
		this.yy=yy;
		if(tag=="diren"){
			mubiao=youxi.p1;
			// Plays spawn effect uu(1,1), which is 10001, at the enemy's position, then faces it
			// toward youxi.p1.
			txkz.bofang(px() , py() , uu(1 , 1));
			zhuanxiang();
		}
		this.bianjiexingwei=bianjiexingwei;
		ceshi=0;
		dangqiandonghua="daiji";
		bofangcishu=0;
	}
	public  void chuangjiantuxing(){
		if(this.tag=="diren"){
			// Each enemy call makes a new instance of the named prefab; xiaoshi destroys it.
			tuxing=(GameObject)Instantiate((GameObject)Resources.Load(tuxingmingzi , typeof(GameObject)) , this.transform.position , Quaternion.identity);
			tuxing.transform.parent=this.transform;
			donghua=(Animation)tuxing.GetComponent(typeof(Animation));
			bofang("daiji" , 0);
			yinxiao(string.Empty);
		}
		else if(this.tag=="zidan"||this.tag=="zidan2"||this.tag=="danmu"||this.tag=="texiao"){
			// Non-enemy objects look up the child once and keep reusing it.
			if(tuxing==null){tuxing=this.transform.FindChild("tuxing").gameObject;}
			tuxing.GetComponent<MeshRenderer>().enabled=true;
			// Has a one in twelve chance, since r(0,11) is 0 twice out of twelve... rather once
			// out of twelve values.
			if(this.tag=="zidan"&&tuxingmingzi=="4106_texiao1"&&r(0 , 11)==0){yinxiao("xingjianshijineng6_2");}
			// Transparent or UV-animated visuals take their texture from caizhiqiu; tietuleixing
			// records which shared material is assigned, so the renderer's material is swapped
			// only on change.
			if(touming>0||uvdonghua>1){
				tietu=caizhiqiu.xuanqutietu(tuxingmingzi);
				if(caizhiqiu.lei==1){
					jiasuan.mainTexture=tietu;
					if(tietuleixing!=1){
						tuxing.GetComponent<MeshRenderer>().material=jiasuan;
						tietuleixing=1;
					}
					jiasuan.SetColor("_TintColor",new Color(1 , 1 , 1 , 1));
					// Returning here skips the per-direnlei material choice below; a lei other
					// than 1 or 2 falls through to it.
					return;
				}
				else if(caizhiqiu.lei==2){
					putong.mainTexture=tietu;
					if(tietuleixing!=2){
						tuxing.GetComponent<MeshRenderer>().material=putong;
						tietuleixing=2;
					}
					putong.SetColor("_Color" , new Color(1 , 1 , 1 , 1));
					return;
				}
			}
			// Resets to 0 so a later lei 1 or 2 call assigns its material again.
			tietuleixing=0;
			// direnlei 78 and 77 draw from separate caizhi_jiaoben sources.
			if(direnlei==78){
				tuxing.GetComponent<MeshRenderer>().material=caizhiqiu_daoju.xuanqucaizhiqiu(tuxingmingzi);
			}
			else if(direnlei==77){
				tuxing.GetComponent<MeshRenderer>().material=caizhiqiu_posun.xuanqucaizhiqiu(tuxingmingzi);
			}
			else{
			tuxing.GetComponent<MeshRenderer>().material=caizhiqiu.xuanqucaizhiqiu(tuxingmingzi);
			}
		}
	}
	public  void xiaoshi(){
		cunzai=false;
		// With cunzai false and wuxiao positive, shouji returns early from now on.
		wuxiao=100;
		// Each pooled tag releases its id through youxi, hides the mesh and parks at its own x:
		// 10000, 20000, 30000 or -10000.
		if(tag=="zidan"){
			youxi.shanchuzidan(id);
			tuxing.GetComponent<MeshRenderer>().enabled=false;
			this.transform.position=new Vector3(10000 , transform.position.y , transform.position.z);
		}
			else if(tag=="zidan2"){
			youxi.shanchuzidan2(id);
			tuxing.GetComponent<MeshRenderer>().enabled=false;
			this.transform.position=new Vector3(20000 , transform.position.y , transform.position.z);
		}
			else if(tag=="texiao"){
			youxi.shanchutexiao(id);
			tuxing.GetComponent<MeshRenderer>().enabled=false;
			this.transform.position=new Vector3(30000 , transform.position.y , transform.position.z);
		}
			else if(tag=="danmu"){
			youxi.shanchudanmu(id);
			tuxing.GetComponent<MeshRenderer>().enabled=false;
			this.transform.position=new Vector3(-10000 , transform.position.y , transform.position.z);
		}
			else if(tag=="diren"){
			// Enemies lower the live count, park at -20000 and destroy their instantiated visual.
			youxi.diren_dangqianshuliang=youxi.diren_dangqianshuliang-1;
			this.transform.position=new Vector3(-20000 , transform.position.y , transform.position.z);
			Object.Destroy(tuxing , 0);
		}
	}
}
