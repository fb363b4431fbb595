/*
 * Central game controller that keeps fixed-size pools of pre-made objects for projectiles,
 * effects, enemies, floating text and drones, and hands them out through fashezidan and the text
 * and drone helpers instead of creating objects during play. Main links the other scene scripts
 * and sizes every pool. Update then drives loading, which builds the pools one batch at a time
 * over its first 70 frames before it turns on the cameras. Projectile and effect pools pair a
 * stack of free slot indices with a counter, enemies use a scan for an inactive slot, and floating
 * text uses a wrap-around cursor. The remaining code handles run setup and save-slot resets,
 * music, fog easing, frame-rate sampling, random reward rolls and the mapping from item ids to
 * unlock indices, which can also complete achievements.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class youxi_jiaoben : MonoBehaviour {
	public GameObject p0; //角色0
	public juese_jiaoben p0shuxing;
	public GameObject p1;
	public juese_jiaoben p1shuxing; //角色1
	public GameObject p2;
	public juese_jiaoben p2shuxing;//角色2
	public GameObject p3;
	public juese_jiaoben p3shuxing;//角色3
	/// <summary>
	/// Holds the same four character scripts as p0shuxing to p3shuxing, in index order 0 to 3. Main
	/// builds it so loading and kaiqixinyouxi can reach each character by number.
	/// </summary>
	public juese_jiaoben[] p_shuxing;
	public jinengshu_jiaoben jinengshu; //能力库的脚本
	public diaoluokongzhi_jiaoben dlkz; //掉落库的脚本
	public texiaokongzhi_jiaoben txkz;
	public guanka_jiaoben gk; //关卡的脚本
	public jilu_jiaoben jilu;
	public uigongneng_jiaoben uigongneng;
	public paihang_jiaoben paihang;
	public chengjiu_jiaoben chengjiu;
	public liaoji2_jiaoben liaoji2; //玩家的僚机
	public fangkuaiyouxi_jiaoben fangkuaiyouxi;
	public zhuangbei_jiaoben zhuangbei;
	public AudioSource guaiwuduihua;
	/// <summary>
	/// Update lowers this by one on each unpaused frame, so a value of 60 lasts 60 unpaused frames.
	/// </summary>
	public int guaiwu_bunenggongji; //禁止敌人攻击
	public string zhuangtai; //游戏状态
	public bool jiesuanzhong; //显示结算界面的时候，游戏进入停滞状态，而且脚本持续赋值为true
	/// <summary>
	/// Update recomputes this from yuyanid every frame, so any direct write is overwritten on the
	/// next frame.
	/// </summary>
	public int yuyan; //0中文1英文
	/// <summary>
	/// Volume step read from the save in duqu_jilu. AudioListener.volume becomes yinliang*0.125, so
	/// 4 gives 0.5.
	/// </summary>
	public int yinliang;
	public string dangqianxuanzhong_anniu; //有按下任何按钮的时候，显示按钮被选中的颜色
	public bool querenzhong;
	public int xingyu;
	/// <summary>
	/// fashezidan adds this to the dengji argument of every object it initialises, and tuichuyouxi
	/// resets it to 0.
	/// </summary>
	public int youxidengji; //玩家等级
	/// <summary>
	/// fashezidan applies this only to the zidan and zidan2 pools: weili 10 with a multiplier of
	/// 1.5 gives 15. Main sets it to 1.
	/// </summary>
	public float weili_beilv; //玩家威力倍率
//预设制造场
	public GameObject jiazaizidan; //为了方便减少游戏读盘导致的卡顿而创建的预设制造场
	public GameObject jiazaizidan2; //为了方便减少游戏读盘导致的卡顿而创建的预设制造场
	public GameObject jiazaitexiao; //为了方便减少游戏读盘导致的卡顿而创建的预设制造场
	public GameObject jiazaidiren; //为了方便减少游戏读盘导致的卡顿而创建的预设制造场
	public GameObject jiazaidanmu; //为了方便减少游戏读盘导致的卡顿而创建的预设制造场
	public GameObject jiazaiduiyou; //为了方便减少游戏读盘导致的卡顿而创建的预设制造场

	/// <summary>
	/// Parent transforms for the pool builders, one for each pool kind, so each instance sits under
	/// its own group.
	/// </summary>
	public Transform zidanlei;
	public Transform zidan2lei;
	public Transform direnlei;
	public Transform texiaolei;
	public Transform danmulei;
	public Transform dongtaiwenzilei;
	public Transform liaojilei;

	public AudioClip sy_sheji1;
	public AudioSource AS;
//设计弹幕
	public int danmu_shuliang; //总共有多少个子弹
	public GameObject[] danmu; //将设计弹幕包都列上去，在开头定义程序开始装载包，不需要用的时候，对一个特定的包挪窝

	public int danmu_id; //现在设计弹幕已经发了多少颗
	/// <summary>
	/// Stack of free danmu slot indices. Entries from position danmu_id upward are slots not in
	/// use. fashezidan takes danmuweiyong[danmu_id] and then increments danmu_id; shanchudanmu
	/// decrements it and writes the freed index back. chushihuadanmu fills it with 0 to 49 in
	/// order.
	/// </summary>
	public UnityScript.Lang.Array danmuweiyong;

	/// <summary>
	/// Main sets this to 200. The four chushihuazidan batches hard-code the ranges 0 to 199, so
	/// changing this value needs matching batch ranges.
	/// </summary>
	public int zidan_shuliang;
	public GameObject[] zidan;
	public int zidan_id;
	/// <summary>
	/// Free-index stack for zidan, used the same way as danmuweiyong with zidan_id as its position.
	/// </summary>
	public UnityScript.Lang.Array zidanweiyong;

	/// <summary>
	/// Main sets this to 11, and chushihuazidan2 builds the whole pool in a single batch.
	/// </summary>
	public int zidan2_shuliang;
	public GameObject[] zidan2;
	public int zidan2_id;
	public UnityScript.Lang.Array zidan2weiyong;

	/// <summary>
	/// Main sets this to 500, which matches the ten 50-object batches chushihuatexiao_1 to _10 that
	/// loading runs.
	/// </summary>
	public int texiao_shuliang;
	public GameObject[] texiao;
	public int texiao_id;
	/// <summary>
	/// Free-index stack for texiao, handled the same way as danmuweiyong.
	/// </summary>
	public UnityScript.Lang.Array texiaoweiyong;
	
	public int diren_shuliang;
	/// <summary>
	/// fashezidan increments this for each enemy it initialises. Once it reaches diren_shuliang,
	/// the diren case returns without spawning.
	/// </summary>
	public int diren_dangqianshuliang;
	public GameObject[] diren;

	public int zuidashuliang;
//动态设计场景
	public int jilu_cd; //保存进度
//选择关卡界面显示的游戏进程
	public GameObject xianshijuese; //是生成人物还是生成武器
	public GameObject xuanzewuqi; //是生成人物还是生成武器
//音乐和音效
	public AudioSource beijingyinyue;
	public AudioClip bgm1;
	public AudioClip bgm2;
//游戏核心系统
	public int jishashuliang; //击杀敌人的数量
	public int lianjishu; //连击的数量
	public int yongshi;
	/// <summary>
	/// Counts unpaused Update frames rather than seconds.
	/// </summary>
	public float shijian; //游戏的时间
	public int fps; //1秒执行的Update次数（原fps是60）
	public float shiji_fps; //本脚本里独立计算出来的fps
	public float shijian_1; //本脚本里独用的时间换算器
	public float zhenshu; //每一帧的最终数值
	public GameObject wuti;
	/// <summary>
	/// Total Update frames since start. zhenshukongzhi counts it whether or not the game is paused.
	/// </summary>
	public int zongshijian;
	public int shi;
	public int ershi;
	public int sanshi;
	public int sishi;
	public int wushi;
	public int liushi;
	public int youxisudu; //通过工程设置和代码设置的实验游戏，游戏默认60帧，游戏此变量设置游戏速度
	/// <summary>
	/// While true, Update stops advancing shijian and guaiwu_bunenggongji. Main starts it as true,
	/// jinruyouxi clears it and tuichuyouxi sets it again.
	/// </summary>
	public bool zanting;
	public GameObject youxicaidan;
//游戏得分
	public float zhandoudefen; //战斗得分，最关键的得分，其他得分加成这个得分
	public int kaimendefen; //怪物出来之后500的倍数得的分
	public int jishadefen; //直接按照杀伤的敌人加的分
//动态文字系统
	public int dongtaiwenzi_shuliang;
	/// <summary>
	/// Ring of 100 floating-text objects, reused in turn by xianshi_dongtaiwenzi.
	/// </summary>
	public GameObject[] dongtaiwenzi;
	/// <summary>
	/// Next ring slot to use. It wraps to 0 when it reaches dongtaiwenzi_shuliang.
	/// </summary>
	public int dongtaiwenzi_id;
//疗愈系统
	public int zhiliao_liaojishuliang;
	public GameObject[] liaoji_zhiliao; //中了子弹给己方治愈+HP
	public int gongji_liaojishuliang;
	public GameObject[] liaoji_gongji;
	public int gongjili;
//界面变更系统
	public int yuyanid;
	public int anniu_bukedian;
//背景色彩
	public Color[] beijingse; //要变换颜色，直接在此修改
	/// <summary>
	/// Target fog start and end distances. beijingbianse eases RenderSettings toward them every
	/// frame, and Main sets them to 0 and 1.
	/// </summary>
	public float wu_kaishi;
	public float wu_jieshu;
	/// <summary>
	/// Index into beijingse for the target fog colour. Update reads beijingse[beijingseid] every
	/// frame, so it must stay a valid index.
	/// </summary>
	public int beijingseid;

//结算系统
	public jiesuan_shengli_jiaoben jiesuan_shengli;
//Loading系统
	public int loading_cd;
	/// <summary>
	/// Set to true at loading stage 70, after every earlier stage has run and the cameras are on.
	/// </summary>
	public bool wancheng_loading;
	/// <summary>
	/// Twenty candidate ids for beidong_suiji. Main fills them as 131..135, 231..235, 331..335 and
	/// 431..435, so keyong[k] is (k/5+1)*100+31+k%5; for example, keyong[7] is 233.
	/// </summary>
	public int[] keyong;
//摄像机总开关
	public Camera xiangji1;
	public Camera xiangji2;
	public Camera xiangji3;
	public Camera xiangji4;
	public Camera xiangji5;
	public Camera xiangji6;
	public Camera xiangji7;
	public Camera xiangji8;
	public Camera xiangji9;

//人物升级
	public int exp_dengji;
	public int exp;
	/// <summary>
	/// Experience thresholds: in shengji, reaching zuida_exp[n] raises level n to n+1.
	/// </summary>
	public int[] zuida_exp;

//当前层数
	public int dangqian_cengshu;
	public int xuanzhong_jilu;

	/// <summary>
	/// Allocates the two-colour beijingse and the 20-slot keyong. Main writes into keyong by index
	/// without creating it, so the array has to exist beforehand.
	/// </summary>
	public youxi_jiaoben(){
		beijingse=new Color[2];
		keyong=new int[20];
	}
	/// <summary>
	/// Builds the whole danmu pool in one pass: each copy gets a shuxing_jiaoben whose id is its
	/// array index, is parented under danmulei, and is recorded as free in danmuweiyong. The
	/// template is deactivated only after the loop, because Instantiate copies the source's active
	/// state and deactivating it earlier would produce inactive copies.
	/// </summary>
	public virtual void chushihuadanmu (){
	for (int i=0; i < danmu_shuliang; i++){
			// Each copy is spawned at a fixed distant position; fashezidan passes the real X, Y
			// and Z when the slot is used.
			danmu[i]=(GameObject)Instantiate(jiazaidanmu, new Vector3(41110, 21110, 0), transform.rotation);
			danmu[i].AddComponent(typeof(shuxing_jiaoben));
			danmu[i].transform.parent=danmulei;
			((shuxing_jiaoben)danmu[i].GetComponent(typeof(shuxing_jiaoben))).id=i;
			danmuweiyong[i]=i;
		}
		jiazaidanmu.SetActive(false);
	}
	
	/// <summary>
	/// Returns a danmu slot to the free stack. danmu_id drops by one and bianhao is written at that
	/// position, so the next fashezidan call reuses this slot first. Example: with danmu_id 5,
	/// freeing slot 2 sets danmu_id to 4 and danmuweiyong[4] to 2. Freeing the same slot twice puts
	/// it on the stack twice.
	/// </summary>
	public virtual void shanchudanmu (int bianhao){
		danmu_id--;
		danmuweiyong[danmu_id]=bianhao;

	}
	
	/// <summary>
	/// Scans the first zongshuliang objects for one whose shuxing_jiaoben reports cunzai as false,
	/// and returns its index. If every scanned slot is live it returns 0, so the caller then reuses
	/// slot 0. Both arguments arrive as object and are cast to IList and int where they are used.
	/// </summary>
	public virtual int xunzhaokongwei (object shuzu,object zongshuliang){
		for (int a = 0; a < (int)zongshuliang; a += 1) {
			if (((shuxing_jiaoben)((GameObject)((IList)shuzu)[a]).GetComponent(typeof(shuxing_jiaoben))).cunzai==false){
				return a;
			}
		}
		return 0;
	}

	/// <summary>
	/// First of four 50-object batches covering zidan indices 0..49, 50..99, 100..149 and 150..199.
	/// loading calls them on separate frames, and only the fourth deactivates the jiazaizidan
	/// template, so they must run in order 1 to 4.
	/// </summary>
	public virtual void chushihuazidan_1 (){
		for (int i=0; i < 50; i++){
			zidan[i]=(GameObject)Instantiate(jiazaizidan, new Vector3(11110, 21110, 0), transform.rotation);
			zidan[i].AddComponent(typeof(shuxing_jiaoben));
			zidan[i].transform.parent=zidanlei;
			((shuxing_jiaoben)zidan[i].GetComponent(typeof(shuxing_jiaoben))).id=i;
			zidanweiyong[i]=i;
		}
		
	}
	public virtual void chushihuazidan_2 (){
		for (int i=50; i < 100; i++){
			zidan[i]=(GameObject)Instantiate(jiazaizidan, new Vector3(11110, 21110, 0), transform.rotation);
			zidan[i].AddComponent(typeof(shuxing_jiaoben));
			zidan[i].transform.parent=zidanlei;
			((shuxing_jiaoben)zidan[i].GetComponent(typeof(shuxing_jiaoben))).id=i;
			zidanweiyong[i]=i;
		}
		
	}
	public virtual void chushihuazidan_3 (){
		for (int i=100; i < 150; i++){
			zidan[i]=(GameObject)Instantiate(jiazaizidan, new Vector3(11110, 21110, 0), transform.rotation);
			zidan[i].AddComponent(typeof(shuxing_jiaoben));
			zidan[i].transform.parent=zidanlei;
			((shuxing_jiaoben)zidan[i].GetComponent(typeof(shuxing_jiaoben))).id=i;
			zidanweiyong[i]=i;
		}
		
	}
	public virtual void chushihuazidan_4 (){
		for (int i=150; i < 200; i++){
			zidan[i]=(GameObject)Instantiate(jiazaizidan, new Vector3(11110, 21110, 0), transform.rotation);
			zidan[i].AddComponent(typeof(shuxing_jiaoben));
			zidan[i].transform.parent=zidanlei;
			((shuxing_jiaoben)zidan[i].GetComponent(typeof(shuxing_jiaoben))).id=i;
			zidanweiyong[i]=i;
		}
		jiazaizidan.SetActive(false);
	}
	
	/// <summary>
	/// Same free-stack release as shanchudanmu, for the zidan pool.
	/// </summary>
	public virtual void shanchuzidan (int bianhao){
		zidan_id--;
		zidanweiyong[zidan_id]=bianhao;
	}
	
	/// <summary>
	/// Builds all zidan2_shuliang copies in one pass and then deactivates the template, following
	/// the same pattern as chushihuadanmu.
	/// </summary>
	public virtual void chushihuazidan2 (){
		for (int i=0; i < zidan2_shuliang; i++){
			zidan2[i]=(GameObject)Instantiate(jiazaizidan2, new Vector3(21110, 21110, 0), transform.rotation);
			zidan2[i].AddComponent(typeof(shuxing_jiaoben));
			zidan2[i].transform.parent=zidan2lei;
			((shuxing_jiaoben)zidan2[i].GetComponent(typeof(shuxing_jiaoben))).id=i;
			zidan2weiyong[i]=i;
		}
		jiazaizidan2.SetActive(false);
	}
	
	/// <summary>
	/// Free-stack release for zidan2, mirroring shanchudanmu.
	/// </summary>
	public virtual void shanchuzidan2 (int bianhao){
		zidan2_id--;
		zidan2weiyong[zidan2_id]=bianhao;
	}
	
	/// <summary>
	/// First of ten 50-object effect batches, running from texiao 0..49 up to 450..499. Only
	/// chushihuatexiao_10 deactivates jiazaitexiao, so it must run last.
	/// </summary>
	public virtual void chushihuatexiao_1 (){
		for (int i=0; i < 50; i++){
			texiao[i]=(GameObject)Instantiate(jiazaitexiao, new Vector3(61110, 21110, 0), transform.rotation);
			texiao[i].AddComponent(typeof(shuxing_jiaoben));
			texiao[i].transform.parent=texiaolei;
			((shuxing_jiaoben)texiao[i].GetComponent(typeof(shuxing_jiaoben))).id=i;
			texiaoweiyong[i]=i;
		}
	}
	public virtual void chushihuatexiao_2 (){
		for (int i=50; i < 100; i++){
			texiao[i]=(GameObject)Instantiate(jiazaitexiao, new Vector3(61110, 21110, 0), transform.rotation);
			texiao[i].AddComponent(typeof(shuxing_jiaoben));
			texiao[i].transform.parent=texiaolei;
			((shuxing_jiaoben)texiao[i].GetComponent(typeof(shuxing_jiaoben))).id=i;
			texiaoweiyong[i]=i;
		}
	}	
	public virtual void chushihuatexiao_3 (){
		for (int i=100; i < 150; i++){
			texiao[i]=(GameObject)Instantiate(jiazaitexiao, new Vector3(61110, 21110, 0), transform.rotation);
			texiao[i].AddComponent(typeof(shuxing_jiaoben));
			texiao[i].transform.parent=texiaolei;
			((shuxing_jiaoben)texiao[i].GetComponent(typeof(shuxing_jiaoben))).id=i;
			texiaoweiyong[i]=i;
		}
	}
	public virtual void chushihuatexiao_4 (){
		for (int i=150; i < 200; i++){
			texiao[i]=(GameObject)Instantiate(jiazaitexiao, new Vector3(61110, 21110, 0), transform.rotation);
			texiao[i].AddComponent(typeof(shuxing_jiaoben));
			texiao[i].transform.parent=texiaolei;
			((shuxing_jiaoben)texiao[i].GetComponent(typeof(shuxing_jiaoben))).id=i;
			texiaoweiyong[i]=i;
		}
	}
	public virtual void chushihuatexiao_5 (){
		for (int i=200; i < 250; i++){
			texiao[i]=(GameObject)Instantiate(jiazaitexiao, new Vector3(61110, 21110, 0), transform.rotation);
			texiao[i].AddComponent(typeof(shuxing_jiaoben));
			texiao[i].transform.parent=texiaolei;
			((shuxing_jiaoben)texiao[i].GetComponent(typeof(shuxing_jiaoben))).id=i;
			texiaoweiyong[i]=i;
		}
	}
	public virtual void chushihuatexiao_6 (){
		for (int i=250; i < 300; i++){
			texiao[i]=(GameObject)Instantiate(jiazaitexiao, new Vector3(61110, 21110, 0), transform.rotation);
			texiao[i].AddComponent(typeof(shuxing_jiaoben));
			texiao[i].transform.parent=texiaolei;
			((shuxing_jiaoben)texiao[i].GetComponent(typeof(shuxing_jiaoben))).id=i;
			texiaoweiyong[i]=i;
		}
	}
	public virtual void chushihuatexiao_7 (){
		for (int i=300; i < 350; i++){
			texiao[i]=(GameObject)Instantiate(jiazaitexiao, new Vector3(61110, 21110, 0), transform.rotation);
			texiao[i].AddComponent(typeof(shuxing_jiaoben));
			texiao[i].transform.parent=texiaolei;
			((shuxing_jiaoben)texiao[i].GetComponent(typeof(shuxing_jiaoben))).id=i;
			texiaoweiyong[i]=i;
		}
	}
	public virtual void chushihuatexiao_8 (){
		for (int i=350; i < 400; i++){
			texiao[i]=(GameObject)Instantiate(jiazaitexiao, new Vector3(61110, 21110, 0), transform.rotation);
			texiao[i].AddComponent(typeof(shuxing_jiaoben));
			texiao[i].transform.parent=texiaolei;
			((shuxing_jiaoben)texiao[i].GetComponent(typeof(shuxing_jiaoben))).id=i;
			texiaoweiyong[i]=i;
		}
	}
	public virtual void chushihuatexiao_9 (){
		for (int i=400; i < 450; i++){
			texiao[i]=(GameObject)Instantiate(jiazaitexiao, new Vector3(61110, 21110, 0), transform.rotation);
			texiao[i].AddComponent(typeof(shuxing_jiaoben));
			texiao[i].transform.parent=texiaolei;
			((shuxing_jiaoben)texiao[i].GetComponent(typeof(shuxing_jiaoben))).id=i;
			texiaoweiyong[i]=i;
		}
	}
	public virtual void chushihuatexiao_10 (){
		for (int i=450; i < 500; i++){
			texiao[i]=(GameObject)Instantiate(jiazaitexiao, new Vector3(61110, 21110, 0), transform.rotation);
			texiao[i].AddComponent(typeof(shuxing_jiaoben));
			texiao[i].transform.parent=texiaolei;
			((shuxing_jiaoben)texiao[i].GetComponent(typeof(shuxing_jiaoben))).id=i;
			texiaoweiyong[i]=i;
		}
		jiazaitexiao.SetActive(false);
	}
	
	/// <summary>
	/// Free-stack release for texiao, mirroring shanchudanmu.
	/// </summary>
	public virtual void shanchutexiao (int bianhao){
		texiao_id--;
		texiaoweiyong[texiao_id]=bianhao;
	}
	
	/// <summary>
	/// Enemy copies get a shuxing_jiaoben but no id and no free-stack entry, because fashezidan
	/// finds enemy slots with xunzhaokongwei instead.
	/// </summary>
	public virtual void chushihuadiren (){
		for (int i=0; i < diren_shuliang; i++){
			diren[i]=(GameObject)Instantiate(jiazaidiren, new Vector3(31110, 21110, 0), transform.rotation);
			diren[i].AddComponent(typeof(shuxing_jiaoben));
			diren[i].transform.parent=direnlei;
		}
		jiazaidiren.SetActive(false);
	}
	
	/// <summary>
	/// Fires a fan of shuliang objects from pool lei (danmu, zidan, zidan2, texiao or diren) by
	/// initialising free pool slots; any other lei runs the loop but fires nothing. If a pool runs
	/// out partway through, the whole call returns, so the remaining shots of that fan are dropped
	/// rather than queued.
	/// </summary>
	public virtual void fashezidan (int weili,string lei,string tuxingmingzi,int shejiai,int ai,float hp,float X,float Y,float Z,float shuliang,float jiaodu1,float jiaodu2,float hudu,float sudu,float jiasudu,float xuanzhuan,float xuanzhuanjiasu,float shejifangxiang,float xuanzhuanshejifangxiang,float daxiao,float gaodu,float bianda,int chuantouli,int siwangxiaoguo,int jizhongxiaoguo,int wudi,int wuxiao,int hphuifu,int diaoluo,int dengji,string bianjiexingwei,int boss,float zizhuan,float zizhuanjiasu,int shoujitexiao,int siwangtexiao,int uvdonghua,float touming,float xx,float yy){
		// Counts below 1, including fractions such as 0.5, fire nothing at all.
		if ((shuliang >= 1)) {
			shuliang=Mathf.Floor(shuliang);
			// The spread jiaodu2 is turned into a whole, non-negative number of degrees and capped
			// at 360.
			jiaodu2=Mathf.Floor(Mathf.Abs(jiaodu2));
			if ((jiaodu2 > 360)) {
				jiaodu2=360;
			}
			// Allows at most one shot per two degrees of spread: with jiaodu2 at 30, a request for
			// 20 shots becomes 15. A spread of 0 or 1 degree caps the count to 0, which the next
			// check turns back into a single shot.
			if ((shuliang > (jiaodu2/2))) {
				shuliang=Mathf.Floor(jiaodu2/2);
			}
			if ((shuliang == 0)) {
				shuliang=1;
			}
			for (int i=0; i<shuliang; i += 1)
			{
				float fashe_jiaodu;
				fashe_jiaodu=0;
				// Speed grows with distance from the centre of the fan, scaled by hudu percent.
				// Example with shuliang 5, sudu 10 and hudu 20: i=0 gives 10+10*2*0.2=14, i=1
				// gives 12, and the centre shot i=2 stays at 10.
				float fashe_sudu=sudu+(sudu*(Mathf.Abs(((i-((shuliang-1)/2)))))*hudu*0.01f);
				// A single shot goes straight along jiaodu1.
				if ((shuliang == 1)) {
					fashe_jiaodu=jiaodu1;
				}
				else{
				// A full circle divides by shuliang so the first and last shots, at -180 and +180,
				// do not share a heading. For example, 4 shots with jiaodu1 0 give -180, -90, 0
				// and 90.
				if ((jiaodu2 == 360)) {
					fashe_jiaodu=(jiaodu2*i/shuliang)+jiaodu1-(jiaodu2/2);
				}
				else{
					// A partial fan divides by shuliang-1 so both edges get a shot: 5 shots over
					// 60 degrees around jiaodu1 0 give -30, -15, 0, 15 and 30.
					fashe_jiaodu=(jiaodu2*i/(shuliang-1))+jiaodu1-(jiaodu2/2);
					
				}
				}
				switch (lei){
				case "danmu":
					// danmu_id equal to the pool size means every slot is already handed out.
					// Otherwise the slot at the stack position is used and the position moves past
					// it.
					if ((danmu_id >= danmu_shuliang)) {
						return;
					}
					((shuxing_jiaoben)danmu[Boo.Lang.Runtime.RuntimeServices.UnboxInt32(danmuweiyong[danmu_id])].GetComponent(typeof(shuxing_jiaoben))).chushihua(weili,tuxingmingzi,shejiai,ai,hp,X,Y,Z,fashe_jiaodu,fashe_sudu,jiasudu,xuanzhuan,xuanzhuanjiasu,shejifangxiang,xuanzhuanshejifangxiang,daxiao,gaodu,bianda,chuantouli,siwangxiaoguo,jizhongxiaoguo,wudi,wuxiao,hphuifu,diaoluo,dengji+youxidengji,bianjiexingwei,boss,zizhuan,zizhuanjiasu,shoujitexiao,siwangtexiao,uvdonghua,touming,xx,yy);
					danmu_id++;
					break;
				case "zidan":
					// A full zidan pool ends the rest of the fan. These shots take weili scaled by
					// weili_beilv.
					if ((zidan_id >= zidan_shuliang)) {
						return;
					}
					((shuxing_jiaoben)zidan[Boo.Lang.Runtime.RuntimeServices.UnboxInt32(zidanweiyong[zidan_id])].GetComponent(typeof(shuxing_jiaoben))).chushihua((weili*weili_beilv),tuxingmingzi,shejiai,ai,hp,X,Y,Z,fashe_jiaodu,fashe_sudu,jiasudu,xuanzhuan,xuanzhuanjiasu,shejifangxiang,xuanzhuanshejifangxiang,daxiao,gaodu,bianda,chuantouli,siwangxiaoguo,jizhongxiaoguo,wudi,wuxiao,hphuifu,diaoluo,dengji+youxidengji,bianjiexingwei,boss,zizhuan,zizhuanjiasu,shoujitexiao,siwangtexiao,uvdonghua,touming,xx,yy);
					zidan_id++;
					break;
				case "texiao":
					if ((texiao_id >= texiao_shuliang)) {
						return;
					}
					((shuxing_jiaoben)texiao[Boo.Lang.Runtime.RuntimeServices.UnboxInt32(texiaoweiyong[texiao_id])].GetComponent(typeof(shuxing_jiaoben))).chushihua(weili,tuxingmingzi,shejiai,ai,hp,X,Y,Z,fashe_jiaodu,fashe_sudu,jiasudu,xuanzhuan,xuanzhuanjiasu,shejifangxiang,xuanzhuanshejifangxiang,daxiao,gaodu,bianda,chuantouli,siwangxiaoguo,jizhongxiaoguo,wudi,wuxiao,hphuifu,diaoluo,dengji+youxidengji,bianjiexingwei,boss,zizhuan,zizhuanjiasu,shoujitexiao,siwangtexiao,uvdonghua,touming,xx,yy);
					texiao_id++;
					break;	
				case "diren":
					// The enemy cap uses the running count diren_dangqianshuliang. The slot comes
					// from xunzhaokongwei, and the drop argument is first passed through
					// dlkz.diaoluoguize.
					if ((diren_dangqianshuliang >= diren_shuliang)) {
						return;
					}
					((shuxing_jiaoben)diren[xunzhaokongwei(diren,diren_shuliang)].GetComponent(typeof(shuxing_jiaoben))).chushihua(weili,tuxingmingzi,shejiai,ai,hp,X,Y,Z,fashe_jiaodu,fashe_sudu,jiasudu,xuanzhuan,xuanzhuanjiasu,shejifangxiang,xuanzhuanshejifangxiang,daxiao,gaodu,bianda,chuantouli,siwangxiaoguo,jizhongxiaoguo,wudi,wuxiao,hphuifu,dlkz.diaoluoguize(diaoluo),dengji+youxidengji,bianjiexingwei,boss,zizhuan,zizhuanjiasu,shoujitexiao,siwangtexiao,uvdonghua,touming,xx,yy);
					diren_dangqianshuliang++;
					break;
				case "zidan2":
					// As with zidan, a full pool ends the fan and power is scaled by weili_beilv.
					if ((zidan2_id >= zidan2_shuliang)) {
						return;
					}
					((shuxing_jiaoben)zidan2[Boo.Lang.Runtime.RuntimeServices.UnboxInt32(zidan2weiyong[zidan2_id])].GetComponent(typeof(shuxing_jiaoben))).chushihua((weili*weili_beilv),tuxingmingzi,shejiai,ai,hp,X,Y,Z,fashe_jiaodu,fashe_sudu,jiasudu,xuanzhuan,xuanzhuanjiasu,shejifangxiang,xuanzhuanshejifangxiang,daxiao,gaodu,bianda,chuantouli,siwangxiaoguo,jizhongxiaoguo,wudi,wuxiao,hphuifu,diaoluo,dengji+youxidengji,bianjiexingwei,boss,zizhuan,zizhuanjiasu,shoujitexiao,siwangtexiao,uvdonghua,touming,xx,yy);
					zidan2_id++;
					break;
			
				}
			}
		}
	}
	
	/// <summary>
	/// Runs each frame in a fixed order: loading stage, language index, fog easing, frame-rate
	/// sampling, then the counters that only move while unpaused.
	/// </summary>
	public virtual void Update (){
		loading();
		yuyan=((yuyanid == 4) ? 5 : yuyanid);//yuyanid 0中1英2日3俄4韩, yuyan 0中1英2日3俄4德5韩6法
		beijingbianse(wu_kaishi,wu_jieshu,beijingse[beijingseid]);
		zhenshukongzhi();
		// The enemy attack-block timer and the game time advance only while the game is not
		// paused, by one step per frame.
		if ((guaiwu_bunenggongji > 0)&&zanting==false) {
			guaiwu_bunenggongji--;
		}
		if ((zanting == false)) {
			shijian+=1;
		}
	}
	public virtual void kaishiyouxi (){
		jinruyouxi();
	}
	/// <summary>
	/// An id of 0 stops the music. Ids 1 and 2 select bgm1 or bgm2 and play it; any other non-zero
	/// id restarts whatever clip is already set.
	/// </summary>
	public virtual void qiehuanbgm (int id){
		if ((id == 0)) {
			beijingyinyue.Stop();
		}
		else{
			if ((id == 1)) {
				beijingyinyue.clip=bgm1;
			}
			if ((id == 2)) {
				beijingyinyue.clip=bgm2;
			}
			beijingyinyue.Play();
		}
	}
	/// <summary>
	/// Starts a battle: switches to bgm2, reinitialises the four characters, tells the level script
	/// to begin, unpauses, and zeroes kaimendefen and jishadefen.
	/// </summary>
	public virtual void jinruyouxi (){
		qiehuanbgm(2);
		p1shuxing.chushihua();
		p0shuxing.chushihua();
		p2shuxing.chushihua();
		p3shuxing.chushihua();
		gk.kaishixinyouxi();
		zanting=false;
		chushihuajifen();
	}
	/// <summary>
	/// Calls xiaoshi on each zidan whose cunzai is true. The clear methods below use the same
	/// check-then-xiaoshi pattern for the other pools.
	/// </summary>
	public virtual void qingchu_zidan1 (){
		for (int i=0; i < zidan_shuliang; i += 1){
			if ((((shuxing_jiaoben)zidan[i].GetComponent(typeof(shuxing_jiaoben))).cunzai==true)) {
				((shuxing_jiaoben)zidan[i].GetComponent(typeof(shuxing_jiaoben))).xiaoshi();
			}
		}
	}
	
	public virtual void qingchu_zidan2 (){
		for (int i=0; i < zidan2_shuliang; i += 1){
			if ((((shuxing_jiaoben)zidan2[i].GetComponent(typeof(shuxing_jiaoben))).cunzai==true)) {
				((shuxing_jiaoben)zidan2[i].GetComponent(typeof(shuxing_jiaoben))).xiaoshi();
			}
		}
	}
	public virtual void qingchu_danmu (){
		for (int i=0; i < danmu_shuliang; i += 1){
			if ((((shuxing_jiaoben)danmu[i].GetComponent(typeof(shuxing_jiaoben))).cunzai==true)) {
				((shuxing_jiaoben)danmu[i].GetComponent(typeof(shuxing_jiaoben))).xiaoshi();
			}
		}
	}
	public virtual void qingchu_texiao (){
		for (int i=0; i < texiao_shuliang; i += 1){
			if ((((shuxing_jiaoben)texiao[i].GetComponent(typeof(shuxing_jiaoben))).cunzai==true)) {
				((shuxing_jiaoben)texiao[i].GetComponent(typeof(shuxing_jiaoben))).xiaoshi();
			}
		}
	}
	public virtual void qingchu_diren (){
		for (int i=0; i < diren_shuliang; i += 1){
			if ((((shuxing_jiaoben)diren[i].GetComponent(typeof(shuxing_jiaoben))).cunzai==true)) {
				((shuxing_jiaoben)diren[i].GetComponent(typeof(shuxing_jiaoben))).xiaoshi();
			}
		}
	}
	
	/// <summary>
	/// Clears every live pooled object, plus the blocks, floating text, drops and drones.
	/// tuichuyouxi runs it before returning to the menu.
	/// </summary>
	public virtual void qingkong (){
		qingchu_zidan1();
		qingchu_zidan2();
		qingchu_danmu();
		qingchu_texiao();
		qingchu_diren();
		fangkuaiyouxi.qingchu_fangkuai();
		qingchudongtaiwenzi();
		dlkz.qingchu();
		qingchuliaoji();
	}
	
	/// <summary>
	/// Leaves a battle: clears everything, resets youxidengji so later spawns get no level bonus,
	/// opens the jinengchuangkou UI, switches to bgm1 and pauses.
	/// </summary>
	public virtual void tuichuyouxi (){
		qingkong();
		youxidengji=0;
		uigongneng.zhixing("jinengchuangkou");
		qiehuanbgm(1);
		zanting=true;
	}
	
	/// <summary>
	/// Measures the real frame rate. zhenshu counts frames and shijian_1 adds up seconds; once more
	/// than one second has passed, shiji_fps becomes frames divided by elapsed time, rounded down.
	/// One second is then subtracted so the overshoot carries into the next sample. Example: 61
	/// frames in 1.02 s gives 59 and leaves 0.02 s.
	/// </summary>
	public virtual void zhenshukongzhi (){
		shijian_1+=Time.deltaTime;
		zhenshu+=1;
		zongshijian+=1;
		if ((shijian_1 > 1)) {
			shiji_fps=Mathf.Floor(zhenshu/shijian_1);
			zhenshu=0;
			shijian_1-=1;
		}
		// Reapplied every frame, so a change to fps takes effect on the next Update.
		Application.targetFrameRate=fps;
	}
	public virtual void youxijiansu (){
	}
	
	public virtual void zantingyouxi (){
		zanting=false;
	}
	
	/// <summary>
	/// Resets the per-battle door and kill scores; zhandoudefen is left unchanged.
	/// </summary>
	public virtual void chushihuajifen (){
		kaimendefen=0;
		jishadefen=0;
	}
	
		/// <summary>
		/// Fills text slots 0 to 49 from the scene object named dongtaiwenzi, and
		/// chushihuadongtaiwenzi_2 fills 50 to 99, together matching dongtaiwenzi_shuliang. That
		/// object must stay active, because GameObject.Find only returns active objects and both
		/// batches look it up by name.
		/// </summary>
		public virtual void chushihuadongtaiwenzi_1 (){
		for (int i=0; i < 50; i++){
			dongtaiwenzi[i]=(GameObject)Instantiate(GameObject.Find("dongtaiwenzi"), new Vector3(31110, 21110, 0), GameObject.Find("dongtaiwenzi").transform.rotation);
			dongtaiwenzi[i].transform.parent=dongtaiwenzilei;
		}
	}
		public virtual void chushihuadongtaiwenzi_2 (){
		for (int i=50; i < 100; i++){
			dongtaiwenzi[i]=(GameObject)Instantiate(GameObject.Find("dongtaiwenzi"), new Vector3(31110, 21110, 0), GameObject.Find("dongtaiwenzi").transform.rotation);
			dongtaiwenzi[i].transform.parent=dongtaiwenzilei;
		}
	}
	
	/// <summary>
	/// Shows text at X,Y in the next ring slot and advances the cursor, wrapping to 0 at
	/// dongtaiwenzi_shuliang. With 100 slots, the 101st call reuses slot 0 even if that text is
	/// still showing.
	/// </summary>
	public virtual void xianshi_dongtaiwenzi (float X,float Y,string neirong,float daxiao){
		((dongtaiwenzi_jiaoben)dongtaiwenzi[dongtaiwenzi_id].GetComponent("dongtaiwenzi_jiaoben")).chushihuadongtaiwenzi(X,Y,neirong,daxiao);
		dongtaiwenzi_id++;
		if ((dongtaiwenzi_id == dongtaiwenzi_shuliang)) {
			dongtaiwenzi_id=0;
		}
	}
	
	/// <summary>
	/// Hides each text whose dongtaiwenzi_cunzai is true, leaving dongtaiwenzi_id where it was.
	/// </summary>
	public virtual void qingchudongtaiwenzi (){
		for (int i=0; i < dongtaiwenzi_shuliang; i += 1) {
			if (((dongtaiwenzi_jiaoben)dongtaiwenzi[i].GetComponent("dongtaiwenzi_jiaoben")).dongtaiwenzi_cunzai==true){
				((dongtaiwenzi_jiaoben)dongtaiwenzi[i].GetComponent("dongtaiwenzi_jiaoben")).dongtaiwenzi_xiaoshi();
			}
		}
	}
	
	/// <summary>
	/// Creates the healing and attack drone pools from the Resources prefabs liaoji_zhiliao and
	/// liaoji_gongji. Each copy is parented under liaojilei and moved to local x -100000 while
	/// idle, and Resources.Load runs once for every copy.
	/// </summary>
	public virtual void chushihualiaoji (){
		int i=0;
		for (; i < zhiliao_liaojishuliang; i += 1){
			liaoji_zhiliao[i]=(GameObject)Instantiate(((GameObject)Resources.Load("liaoji_zhiliao", typeof(GameObject))), transform.position, Quaternion.identity);
			liaoji_zhiliao[i].transform.parent=liaojilei;
			Vector3 weizhi=liaoji_zhiliao[i].transform.localPosition;
			weizhi.x=-100000;
			liaoji_zhiliao[i].transform.localPosition=weizhi;
		}
		int ii=0;
		for (; ii < gongji_liaojishuliang; ii += 1){
			liaoji_gongji[ii]=(GameObject)Instantiate(((GameObject)Resources.Load("liaoji_gongji", typeof(GameObject))), transform.position, Quaternion.identity);
			liaoji_gongji[ii].transform.parent=liaojilei;
			Vector3 weizhi=liaoji_gongji[ii].transform.localPosition;
			weizhi.x=-100000;
			liaoji_gongji[ii].transform.localPosition=weizhi;
		}
	}
	
	public virtual void qingchuliaoji (){
		for (int i=0; i < zhiliao_liaojishuliang; i += 1) {
			if (((liaoji3_jiaoben)liaoji_zhiliao[i].GetComponent("liaoji3_jiaoben")).cunzai==true){
				((liaoji3_jiaoben)liaoji_zhiliao[i].GetComponent("liaoji3_jiaoben")).xiaoshi();
			}
		}
		for (int i=0; i < gongji_liaojishuliang; i += 1) {
			if (((liaoji3_jiaoben)liaoji_gongji[i].GetComponent("liaoji3_jiaoben")).cunzai==true){
				((liaoji3_jiaoben)liaoji_gongji[i].GetComponent("liaoji3_jiaoben")).xiaoshi();
			}
		}
	}
	
	/// <summary>
	/// Starts the first attack drone whose cunzai is false. If all of them are busy, the request is
	/// dropped without any effect.
	/// </summary>
	public virtual void shuachu_liaoji (float X,float Y,int kongbaizhen,float gongjiqiangdu){
		for (int i=0; i < gongji_liaojishuliang; i += 1) {
			if (((liaoji3_jiaoben)liaoji_gongji[i].GetComponent("liaoji3_jiaoben")).cunzai==false){
				((liaoji3_jiaoben)liaoji_gongji[i].GetComponent("liaoji3_jiaoben")).gongji(X,Y,kongbaizhen,gongjiqiangdu);
				break;
			}
		}
	}
	
	/// <summary>
	/// Starts the first idle healing drone in the same way; if none is idle, nothing happens.
	/// </summary>
	public virtual void shuachu_liaoji2 (float X,float Y,int zhiliaoqiangdu,int zhiliaoduixiang){
		for (int i=0; i < zhiliao_liaojishuliang; i += 1) {
			if (((liaoji3_jiaoben)liaoji_zhiliao[i].GetComponent("liaoji3_jiaoben")).cunzai==false){
				((liaoji3_jiaoben)liaoji_zhiliao[i].GetComponent("liaoji3_jiaoben")).zhiliao_xingwei(X,Y,zhiliaoqiangdu,zhiliaoduixiang);
				break;
			}
		}
	}
//背景色彩的调整
	public virtual void beijingbianse (float kaishi,float jieshu,Color yanse){
		// Moves fog start, end and colour one tenth of the remaining gap each frame, giving an
		// exponential ease. For example, a start of 0 heading toward 10 reads 1, 1.9, 2.71 and so
		// on, and is about 90% of the way there after 22 frames.
		if ((true)) {
			RenderSettings.fogStartDistance+=((kaishi-RenderSettings.fogStartDistance)/10);
			RenderSettings.fogEndDistance+=((jieshu-RenderSettings.fogEndDistance)/10);
			RenderSettings.fogColor+=((yanse-RenderSettings.fogColor)/10);
		}
		
	}
//gm指令
	public virtual void gm_gongneng (){
		// Hotkeys that each act on the frame their key goes down. 1 unlocks 20 rounds of random
		// passive and active skills. 2 and 3 add jiesuan_shengli drop rolls with argument 2, and 4
		// and 5 add fixed blocks to fangkuaiyouxi. 6 sets five juese_jineng_dengji entries to 5;
		// 7, 9 and F1 add fixed items. 8 and F8 raise extra attack and recompute equipment totals,
		// F2 to F7 roll single rewards, F9 advances the floor, and Z sets jilu_xingyu.
		if (Input.GetKeyDown(KeyCode.Alpha1)) {
			for (int i=0; i < 20; i += 1){
				zhuangbei.benceng_jineng_jiesuo(beidong_suiji());
				zhuangbei.benceng_jineng_jiesuo(suiji_zhudong());
			}
		}
		if (Input.GetKeyDown(KeyCode.Alpha2)) {
			zhuangbei.shiqu_jinbeibao(jiesuan_shengli.diaoluo_wuqi(2));
		}
		if (Input.GetKeyDown(KeyCode.Alpha3)) {
			for (int i=0; i < 10; i += 1){
				zhuangbei.shiqu_jinbeibao(jiesuan_shengli.diaoluo_hujia(2));
				zhuangbei.shiqu_jinbeibao(jiesuan_shengli.diaoluo_gaojidaoju(2));
				zhuangbei.shiqu_jinbeibao(jiesuan_shengli.diaoluo_wuqi(2));
			}
		}
		if (Input.GetKeyDown(KeyCode.Alpha4)) {
			fangkuaiyouxi.tianjia_fangkuai(22,1,1101);
			fangkuaiyouxi.tianjia_fangkuai(22,1,1102);
			fangkuaiyouxi.tianjia_fangkuai(22,1,1103);
			fangkuaiyouxi.tianjia_fangkuai(22,1,1104);
			fangkuaiyouxi.tianjia_fangkuai(22,1,1105);
			fangkuaiyouxi.tianjia_fangkuai(22,1,1106);
			fangkuaiyouxi.tianjia_fangkuai(22,2,2101);
			fangkuaiyouxi.tianjia_fangkuai(22,2,2102);
			fangkuaiyouxi.tianjia_fangkuai(22,2,2103);
			fangkuaiyouxi.tianjia_fangkuai(22,2,2104);
			fangkuaiyouxi.tianjia_fangkuai(22,2,2105);
			fangkuaiyouxi.tianjia_fangkuai(22,2,2106);
			fangkuaiyouxi.tianjia_fangkuai(22,3,3101);
			fangkuaiyouxi.tianjia_fangkuai(22,3,3102);
			fangkuaiyouxi.tianjia_fangkuai(22,3,3103);
			fangkuaiyouxi.tianjia_fangkuai(22,3,3104);
			fangkuaiyouxi.tianjia_fangkuai(22,3,3105);
			fangkuaiyouxi.tianjia_fangkuai(22,3,3106);
			fangkuaiyouxi.tianjia_fangkuai(22,4,4101);
			fangkuaiyouxi.tianjia_fangkuai(22,4,4102);
			fangkuaiyouxi.tianjia_fangkuai(22,4,4103);
			fangkuaiyouxi.tianjia_fangkuai(22,4,4104);
			fangkuaiyouxi.tianjia_fangkuai(22,4,4105);
			fangkuaiyouxi.tianjia_fangkuai(22,4,4106);
			fangkuaiyouxi.tianjia_fangkuai(22,1,1101);
		}
		if (Input.GetKeyDown(KeyCode.Alpha5)) {
			fangkuaiyouxi.tianjia_fangkuai(22,1,100000+3);
			fangkuaiyouxi.tianjia_fangkuai(22,1,100000+4);
			fangkuaiyouxi.tianjia_fangkuai(22,1,100000+5);
			fangkuaiyouxi.tianjia_fangkuai(22,1,100000+6);
			fangkuaiyouxi.tianjia_fangkuai(22,1,100000+21);
			fangkuaiyouxi.tianjia_fangkuai(22,1,100000+22);
			fangkuaiyouxi.tianjia_fangkuai(22,2,100000+31);
			fangkuaiyouxi.tianjia_fangkuai(22,2,100000+32);
			fangkuaiyouxi.tianjia_fangkuai(22,2,100000+41);
			fangkuaiyouxi.tianjia_fangkuai(22,2,100000+42);
			fangkuaiyouxi.tianjia_fangkuai(22,2,100000+51);
			fangkuaiyouxi.tianjia_fangkuai(22,2,100000+52);
			fangkuaiyouxi.tianjia_fangkuai(22,2,100000+53);
			fangkuaiyouxi.tianjia_fangkuai(22,2,100000+54);
			fangkuaiyouxi.tianjia_fangkuai(22,3,100000+55);
			fangkuaiyouxi.tianjia_fangkuai(22,3,100000+56);
			fangkuaiyouxi.tianjia_fangkuai(22,3,100000+151);
			fangkuaiyouxi.tianjia_fangkuai(22,3,100000+152);
			fangkuaiyouxi.tianjia_fangkuai(22,4,100000+153);
			fangkuaiyouxi.tianjia_fangkuai(22,4,100000+161);
			fangkuaiyouxi.tianjia_fangkuai(22,4,100000+162);
			fangkuaiyouxi.tianjia_fangkuai(22,4,100000+163);
			fangkuaiyouxi.tianjia_fangkuai(22,1,100000+164);
			fangkuaiyouxi.tianjia_fangkuai(22,2,100000+165);
			fangkuaiyouxi.tianjia_fangkuai(22,3,100000+211);
			fangkuaiyouxi.tianjia_fangkuai(22,4,100000+212);
			fangkuaiyouxi.tianjia_fangkuai(22,1,100000+213);
			fangkuaiyouxi.tianjia_fangkuai(22,2,100000+214);
			fangkuaiyouxi.tianjia_fangkuai(22,3,100000+215);
			fangkuaiyouxi.tianjia_fangkuai(22,4,100000+261);
		}
		if (Input.GetKeyDown(KeyCode.Alpha6)) {
			zhuangbei.juese_jineng_dengji[0]=5;
			zhuangbei.juese_jineng_dengji[1]=5;
			zhuangbei.juese_jineng_dengji[2]=5;
			zhuangbei.juese_jineng_dengji[3]=5;
			zhuangbei.juese_jineng_dengji[4]=5;
			
		}
		if (Input.GetKeyDown(KeyCode.Alpha7)) {
			zhuangbei.shiqu_jinbeibao(100000+3);
			zhuangbei.shiqu_jinbeibao(100000+4);
			zhuangbei.shiqu_jinbeibao(100000+5);
			zhuangbei.shiqu_jinbeibao(100000+6);
			zhuangbei.shiqu_jinbeibao(100000+21);
			zhuangbei.shiqu_jinbeibao(100000+22);
			zhuangbei.shiqu_jinbeibao(100000+31);
			zhuangbei.shiqu_jinbeibao(100000+32);
			zhuangbei.shiqu_jinbeibao(100000+41);
			zhuangbei.shiqu_jinbeibao(100000+42);
			zhuangbei.shiqu_jinbeibao(100000+51);
			zhuangbei.shiqu_jinbeibao(100000+52);
			zhuangbei.shiqu_jinbeibao(100000+53);
			zhuangbei.shiqu_jinbeibao(100000+54);
			zhuangbei.shiqu_jinbeibao(100000+55);
			zhuangbei.shiqu_jinbeibao(100000+56);
			zhuangbei.shiqu_jinbeibao(100000+151);
			zhuangbei.shiqu_jinbeibao(100000+152);
			zhuangbei.shiqu_jinbeibao(100000+153);
			zhuangbei.shiqu_jinbeibao(100000+161);
			zhuangbei.shiqu_jinbeibao(100000+162);
			zhuangbei.shiqu_jinbeibao(100000+163);
			zhuangbei.shiqu_jinbeibao(100000+164);
			zhuangbei.shiqu_jinbeibao(100000+165);
			zhuangbei.shiqu_jinbeibao(100000+211);
			zhuangbei.shiqu_jinbeibao(100000+212);
			zhuangbei.shiqu_jinbeibao(100000+213);
			zhuangbei.shiqu_jinbeibao(100000+214);
			zhuangbei.shiqu_jinbeibao(100000+215);
			zhuangbei.shiqu_jinbeibao(100000+261);
		}
		if (Input.GetKeyDown(KeyCode.Alpha8)) {
			zhuangbei.ewai_gongjili[0]=158;
			zhuangbei.ewai_gongjili[1]=156;
			zhuangbei.ewai_gongjili[2]=156;
			zhuangbei.ewai_gongjili[3]=156;
			zhuangbei.zhuangbei_shuxing_diejia();
		}
		if (Input.GetKeyDown(KeyCode.Alpha9)) {
			zhuangbei.shiqu_jinbeibao(100000+151);
			zhuangbei.shiqu_jinbeibao(100000+5);
			zhuangbei.shiqu_jinbeibao(100000+6);
			zhuangbei.shiqu_jinbeibao(100000+22);    
			zhuangbei.shiqu_jinbeibao(100000+32);    
			zhuangbei.shiqu_jinbeibao(100000+42);    
			zhuangbei.shiqu_jinbeibao(100000+52);    
			zhuangbei.shiqu_jinbeibao(100000+163);   
			zhuangbei.shiqu_jinbeibao(100000+213);   
			zhuangbei.shiqu_jinbeibao(100000+261);   
			
			zhuangbei.shiqu_jinbeibao(100000+151);
			zhuangbei.shiqu_jinbeibao(100000+5);
			zhuangbei.shiqu_jinbeibao(100000+6);
			zhuangbei.shiqu_jinbeibao(100000+22);    
			zhuangbei.shiqu_jinbeibao(100000+32);    
			zhuangbei.shiqu_jinbeibao(100000+42);    
			zhuangbei.shiqu_jinbeibao(100000+52);    
			zhuangbei.shiqu_jinbeibao(100000+163);   
			zhuangbei.shiqu_jinbeibao(100000+213);   
			zhuangbei.shiqu_jinbeibao(100000+261);   
			
		}
		if (Input.GetKeyDown(KeyCode.F1)) {
			zhuangbei.shiqu_jinbeibao(1501000000000000150);
			zhuangbei.shiqu_jinbeibao(1511000000000000300);
			zhuangbei.shiqu_jinbeibao(1521000000000000450);
			zhuangbei.shiqu_jinbeibao(1531000000000000600);
			zhuangbei.shiqu_jinbeibao(1541000000000000750);
		}
		if (Input.GetKeyDown(KeyCode.F2)) {
			zhuangbei.benceng_jineng_jiesuo(suiji_zhudong());
		}
		if (Input.GetKeyDown(KeyCode.F3)) {
			zhuangbei.benceng_jineng_jiesuo(beidong_suiji());
		}
		if (Input.GetKeyDown(KeyCode.F4)) {
			// Rewards from F4 to F7 are rolled at the current jinengshu.ditudengji rather than at
			// a fixed level.
			zhuangbei.shiqu_jinbeibao(jiesuan_shengli.diaoluo_wuqi(jinengshu.ditudengji));
		}
		if (Input.GetKeyDown(KeyCode.F5)) {
			zhuangbei.shiqu_jinbeibao(jiesuan_shengli.diaoluo_hujia(jinengshu.ditudengji));
		}
		if (Input.GetKeyDown(KeyCode.F6)) {
			zhuangbei.shiqu_jinbeibao(diaoluo_putongdaoju(jinengshu.ditudengji));
		}
		if (Input.GetKeyDown(KeyCode.F7)) {
			zhuangbei.shiqu_jinbeibao(jiesuan_shengli.diaoluo_gaojidaoju(jinengshu.ditudengji));
		}
		if (Input.GetKeyDown(KeyCode.F8)) {
			jilu.jilu_ewai_gongjili[0]+=8;
			jilu.jilu_ewai_gongjili[1]+=8;
			jilu.jilu_ewai_gongjili[2]+=8;
			jilu.jilu_ewai_gongjili[3]+=8;
			zhuangbei.zhuangbei_shuxing_diejia();
		}
		if (Input.GetKeyDown(KeyCode.F9)) {
            shuachu_meicenghuode();
		}
		if (Input.GetKeyDown(KeyCode.Z)) {
			jilu.jilu_xingyu=500000;
		}
	}
	/// <summary>
	/// Spreads setup over the first 70 frames. Each stage runs on exactly one loading_cd value, and
	/// pool batches are two frames apart so no frame creates more than one batch. The order
	/// matters: saves are read at stage 1 before the UI conversion at stage 2, and pools are built
	/// from stage 6 to 46. Characters and equipment blocks initialise at 48 and load saved state at
	/// 55, and the cameras come on at 70.
	/// </summary>
	public virtual void loading (){
		loading_cd++;
		if ((loading_cd == 1)) {
			// If the save file is absent, an empty one is created and the starting data is read
			// from xin.cun under dataPath. Otherwise progress is read from jl.cun under
			// persistentDataPath.
			if((!jilu.wenjianliu.Exists)) {
				jilu.wenjianliu.CreateText().Close();
				jilu.duqu(Application.dataPath+"//"+"xin.cun" );
			}
			else{
				jilu.duqu((Application.persistentDataPath+"//"+"jl.cun" ));
			}
			jinengshu.jinengfangkuai_chuangjian();
		}
		if ((loading_cd == 2)) {
			uigongneng.zhuanhuan();
			uigongneng.zhixing("kaishicaidan");
		}

		// The effect batches must run 1 to 10 in this order, because only the tenth deactivates
		// the template.
		if ((loading_cd == 6)) {
			chushihuatexiao_1();
		}
		if ((loading_cd == 8)) {
			chushihuatexiao_2();
		}
		if ((loading_cd == 10)) {
			chushihuatexiao_3();
		}
		if ((loading_cd == 12)) {
			chushihuatexiao_4();
		}
		if ((loading_cd == 14)) {
			chushihuatexiao_5();
		}
		if ((loading_cd == 16)) {
			chushihuatexiao_6();
		}
		if ((loading_cd == 18)) {
			chushihuatexiao_7();
		}
		if ((loading_cd == 20)) {
			chushihuatexiao_8();
		}
		if ((loading_cd == 22)) {
			chushihuatexiao_9();
		}
		if ((loading_cd == 24)) {
			chushihuatexiao_10();
		}
		// The bullet batches likewise run 1 to 4, and the template is deactivated in the fourth.
		if ((loading_cd == 26)) {
			chushihuazidan_1();
		}
		if ((loading_cd == 28)) {
			chushihuazidan_2();
		}
		if ((loading_cd == 30)) {
			chushihuazidan_3();
		}
		if ((loading_cd == 32)) {
			chushihuazidan_4();
		}
		if ((loading_cd == 34)) {
			chushihualiaoji();
		}
		if ((loading_cd == 36)) {
			chushihuadanmu();
		}
		if ((loading_cd == 38)) {
			chushihuazidan2();
		}
		if ((loading_cd == 40)) {
			chushihuadiren();
		}
		if ((loading_cd == 42)) {
			fangkuaiyouxi.xiaoditu_chuangjian();
		}
		if ((loading_cd == 44)) {
			chushihuadongtaiwenzi_1();
		}
		if ((loading_cd == 46)) {
			chushihuadongtaiwenzi_2();
		}
		// Characters and equipment blocks are initialised here, before stage 55 reads saved values
		// into them.
		if ((loading_cd == 48)) {
			zhuangbei.chushihua_zhuangbeifangkuai();
			p_shuxing[0].chushihua();
			p_shuxing[1].chushihua();
			p_shuxing[2].chushihua();
			p_shuxing[3].chushihua();
		}
		if ((loading_cd == 55)) {
			p_shuxing[0].duqu_jilu();
			p_shuxing[1].duqu_jilu();
			p_shuxing[2].duqu_jilu();
			p_shuxing[3].duqu_jilu();
			// Applies saved volume, language and music settings from jilu.
			duqu_jilu();
			zhuangbei.duqu_jilu();
			jinengshu.duqu_jilu();
			((kaishichuangkou_jiaoben)uigongneng.kaishichuangkou.GetComponent("kaishichuangkou_jiaoben")).chongzhi();
		}
		if ((loading_cd == 57)) {
			// The map and skill-tree UI objects are active only from stage 57 to 59, which is two
			// frames.
			uigongneng.ditu.SetActive(true);
			uigongneng.jinengshu.SetActive(true);
		}
		if ((loading_cd == 59)) {
			uigongneng.ditu.SetActive(false);
			uigongneng.jinengshu.SetActive(false);
		}
		if ((loading_cd == 70)) {
			dakai_suoyouxiangji();
			wancheng_loading=true;
		}
	}
	/// <summary>
	/// Copies volume and language from the loaded save; a volume step of 4 becomes 0.5 on
	/// AudioListener. A jilu_bgm_guanbi value of 1 enables the background music source, and any
	/// other value disables it.
	/// </summary>
	public virtual void duqu_jilu (){
	//bgm
	//yinxiao
	//语言
		yinliang=((int)(jilu.jilu_yinliang));
		if ((AudioListener.volume != (yinliang*0.125f))) {
			AudioListener.volume=(yinliang*0.125f);
		}
		yuyanid=((int)(jilu.jilu_yuyanid));
		if ((jilu.jilu_bgm_guanbi == 1)) {
			beijingyinyue.enabled=true;
			beijingyinyue.Play();
		}
		else{
			beijingyinyue.enabled=false;
			beijingyinyue.Play();
		}
	}
//-----------------------------------------------------------------
	public virtual int r (int r1,int r2){
		// Unity's integer Random.Range excludes its maximum, so the +1 makes r inclusive at both
		// ends: r(0, 9) returns 0 to 9.
		return Random.Range(r1, r2+1);
	}
	
	/// <summary>
	/// Returns one of its ten arguments, chosen uniformly. Repeating a value raises its chance, so
	/// passing 1 five times gives it a 50% share.
	/// </summary>
	public virtual long suijishuaguai (long a0,long a1,long a2,long a3,long a4,long a5,long a6,long a7,long a8,long a9){
		int suiji=r(0, 9);
		switch (suiji){
		case 0:
			return a0;
		case 1:
			return a1;
		case 2:
			return a2;
		case 3:
			return a3;
		case 4:
			return a4;
		case 5:
			return a5;
		case 6:
			return a6;
		case 7:
			return a7;
		case 8:
			return a8;
		case 9:
			return a9;
		}
		return 0;
	}
	
	/// <summary>
	/// Picks a passive skill id from keyong that zhuangbei.jineng_jiesuo shows as not unlocked. It
	/// makes up to 100 random draws first, then scans from index 0 if every draw hit an unlocked
	/// id. It returns 0 when all 20 ids are unlocked. Indexing jineng_jiesuo by the id needs that
	/// array to have at least 436 entries.
	/// </summary>
	public virtual int beidong_suiji (){
		long xuanzhongde;
		xuanzhongde=-1;
		for (int i=0; i < 100; i += 1) {
			int suiji2=r(0, 19);
			
			if (zhuangbei.jineng_jiesuo[keyong[suiji2]]==false){
				xuanzhongde=suiji2;
				break;
			}
		}
		if ((xuanzhongde < 0)) {
			for (int i=0; i < 20; i += 1) {
				if (zhuangbei.jineng_jiesuo[keyong[i]]==false){
					xuanzhongde=i;
					break;
				}
			}
		}
		if ((xuanzhongde != -1)) {
			return keyong[xuanzhongde];
		}
		else{
			return 0;
		}
	}
	
	/// <summary>
	/// Picks a random character 0 to 3 whose juese_jineng_dengji is below 5 and returns the id of
	/// that character's next level: level+1 plus 100 times (character+1). Example: character 2 at
	/// level 3 gives 4+300=304. If 100 draws find no such character, it returns 0.
	/// </summary>
	public virtual int suiji_zhudong (){
		int suiji;
		int zhudong_jineng;
		zhudong_jineng=0;
		for (int i=0; i < 100; i += 1) {
			suiji=r(0, 3);
			if ((zhuangbei.juese_jineng_dengji[suiji] < 5)) {
				zhudong_jineng=((zhuangbei.juese_jineng_dengji[suiji]+1)+((suiji*100)+100));
				break;
			}
		}
		return zhudong_jineng;
	}
//battle相关
	public virtual void xuanze_lv (int dengji){
		// Runs dengji-1 rounds, each unlocking one random passive and one random active skill. Map
		// level 1 therefore unlocks nothing, and level 4 runs three rounds.
		for (int i=1; i < dengji; i += 1) {
			zhuangbei.benceng_jineng_jiesuo(beidong_suiji());
			zhuangbei.benceng_jineng_jiesuo(suiji_zhudong());
		}
	}
	
	/// <summary>
	/// Rolls an item id of 100000+n, with the odds moving toward larger n at levels 2, 4, 6 and 8.
	/// Example: below level 2, n is 1 with a 5/10 chance, 2 with 4/10 and 51 with 1/10, giving
	/// 100001, 100002 or 100051.
	/// </summary>
	public virtual long diaoluo_putongdaoju (int lv){
		if ((lv < 2)) {
			return 100000+suijishuaguai(1, 1, 1, 1, 1, 2, 2, 2, 2, 51);
		}
		else{
			if ((lv < 4)) {
				return 100000+suijishuaguai(1, 1, 1, 2, 2, 2, 51, 51, 52, 21);
			}
			else{
				if ((lv < 6)) {
					return 100000+suijishuaguai(1, 1, 1, 2, 2, 51, 52, 21, 31, 41);
				}
				else{
					if ((lv < 8)) {
						return 100000+suijishuaguai(1, 1, 2, 3, 52, 21, 31, 41, 161, 211);
					}
					else{
						// From level 8 upward this last table applies with no further change.
						return 100000+suijishuaguai(1, 2, 3, 4, 52, 21, 31, 41, 161, 211);
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Called once, at loading stage 70.
	/// </summary>
	public virtual void dakai_suoyouxiangji (){
		xiangji1.enabled=true;
		xiangji2.enabled=true;
		xiangji3.enabled=true;
		xiangji4.enabled=true;
		xiangji5.enabled=true;
		xiangji6.enabled=true;
		xiangji7.enabled=true;
		xiangji8.enabled=true;
		xiangji9.enabled=true;
	}
	
	/// <summary>
	/// Adds jingyan and recomputes the level from 0. Each of eight passes raises exp_dengji by one
	/// while exp meets the threshold at the current level, so the level stops at the first unmet
	/// threshold and caps at 8. Example with exp 250: the thresholds 30, 100 and 200 are met but
	/// 400 is not, so the level is 3.
	/// </summary>
	public virtual void shengji (int jingyan){
		exp+=jingyan;
		exp_dengji=0;
		for (int ii=1; ii < 9; ii += 1) {
			if ((exp >= zuida_exp[exp_dengji])) {
				exp_dengji=ii;
			}
		}
	}
	
	/// <summary>
	/// Starts a fresh run in save slot jilu_id (1 to 3). It resets per-floor bonuses and
	/// characters, marks a save as present, and loads the slot's floor into jinengshu.ditudengji.
	/// It then adjusts the slot's map type, rebuilds the skill map with it, and pre-unlocks skills
	/// for that floor. Any other jilu_id leaves ditudengji and the map untouched but still runs
	/// every other step.
	/// </summary>
	public virtual void kaiqixinyouxi (int jilu_id){
		jilu.xiaohao_jineng();
		jilu.dangqian_jiluwenjian=jilu_id;
		zhuangbei.qingchu_benceng_ewai_shuxing();
		p_shuxing[0].juese_chongzhi1();
		p_shuxing[1].juese_chongzhi1();
		p_shuxing[2].juese_chongzhi1();
		p_shuxing[3].juese_chongzhi1();
		jilu.jilu_cunzai=1;
		if ((jilu.dangqian_jiluwenjian == 1)) {
			jinengshu.ditudengji=((int)(jilu.jilu1_ceng));
			// Map types above 400 are rerolled to 201..205, and those from 301 to 400 to 101..103;
			// types of 300 or less are kept. Example: 350 becomes 101, 102 or 103.
			if ((jilu.jilu1_dituleixing > 400)) {
				jilu.jilu1_dituleixing=r(201, 205);
			}
			else{
				if ((jilu.jilu1_dituleixing > 300)) {
					jilu.jilu1_dituleixing=r(101, 103);
				}
			}
			jilu.jilu1_yincang=0;
			jinengshu.chongzhi((int)jilu.jilu1_dituleixing);
		}
		else{
			if ((jilu.dangqian_jiluwenjian == 2)) {
				jinengshu.ditudengji=((int)(jilu.jilu2_ceng));
				if ((jilu.jilu2_dituleixing > 400)) {
					jilu.jilu2_dituleixing=r(201, 205);
				}
				else{
					if ((jilu.jilu2_dituleixing > 300)) {
						jilu.jilu2_dituleixing=r(101, 103);
					}
				}
				jinengshu.chongzhi((int)jilu.jilu2_dituleixing);
				jilu.jilu2_yincang=0;
			}
			else{
				if ((jilu.dangqian_jiluwenjian == 3)) {
					jinengshu.ditudengji=((int)(jilu.jilu3_ceng));
					if ((jilu.jilu3_dituleixing > 400)) {
						jilu.jilu3_dituleixing=r(201, 205);
					}
					else{
						if ((jilu.jilu3_dituleixing > 300)) {
							jilu.jilu3_dituleixing=r(101, 103);
						}
					}
					jinengshu.chongzhi((int)jilu.jilu3_dituleixing);
					jilu.jilu3_yincang=0;
				}
			}
		}
		// Uses integer division: bianchang 5 gives 25/2 = 12, and bianchang 4 gives 8.
		jinengshu.dangqianxuanzhong=(((jinengshu.bianchang*jinengshu.bianchang)/2));
		// The pre-unlock runs after ditudengji is set from the slot, so the number of rounds
		// follows the saved floor.
		xuanze_lv(jinengshu.ditudengji);
		jilu.jilu_defen=0;
		zhuangbei.qingchu_benceng_jineng_jiesuo();
		zhuangbei.jinengliebiao_zhuanhuan();
	}
	
	/// <summary>
	/// Resets save slot 1, 2 or 3 to starting values. It clears 40 skill entries and the four
	/// characters' extra HP and attack, and sets score, floor and map type to 1. Any other id
	/// clears no slot data. If the id matches the current slot, the save is marked as absent.
	/// </summary>
	public virtual void shanchu_jilu (int jilu_id){
		if ((jilu_id == 1)) {
			for (int ii=0; ii < 40; ii += 1){
				jilu.jilu1_jinengliebiao[ii]=0;
			}
			for (int ii=0; ii < 4; ii += 1){
				jilu.jilu1_ewai_hp[ii]=0;
				jilu.jilu1_ewai_gongjili[ii]=0;
			}
			jilu.jilu1_jinengshuliang=0;
			jilu.jilu1_defen=1;
			jilu.jilu1_ceng=1;
			jilu.jilu1_dituleixing=1;
		}
		if ((jilu_id == 2)) {
			for (int ii=0; ii < 40; ii += 1){
				jilu.jilu2_jinengliebiao[ii]=0;
			}
			for (int ii=0; ii < 4; ii += 1){
				jilu.jilu2_ewai_hp[ii]=0;
				jilu.jilu2_ewai_gongjili[ii]=0;
			}
			jilu.jilu2_jinengshuliang=0;
			jilu.jilu2_defen=1;
			jilu.jilu2_ceng=1;
			jilu.jilu2_dituleixing=1;
		}
		if ((jilu_id == 3)) {
			for (int ii=0; ii < 40; ii += 1){
				jilu.jilu3_jinengliebiao[ii]=0;
			}
			for (int ii=0; ii < 4; ii += 1){
				jilu.jilu3_ewai_hp[ii]=0;
				jilu.jilu3_ewai_gongjili[ii]=0;
			}
			jilu.jilu3_jinengshuliang=0;
			jilu.jilu3_defen=1;
			jilu.jilu3_ceng=1;
			jilu.jilu3_dituleixing=1;
		}
		if ((jilu.dangqian_jiluwenjian == jilu_id)) {
			jilu.jilu_cunzai=0;
		}
	}
	
	public virtual void shuachu_meicenghuode (){
		dangqian_cengshu+=1;
	}
	
	/// <summary>
	/// Sets the unlock flag for bianhao; ids that map to -1 are ignored. The mapping call can
	/// complete achievements, so unlocking those ids also reports them to chengjiu.
	/// </summary>
	public virtual void luolie_jiesuo (long bianhao){
		int luolie_xuhao=luolie_bianhao_zhuanhuan(bianhao);
		if ((luolie_xuhao >= 0)) {
			jilu.jilu_luolie_jiesuo[luolie_xuhao]=1;
		}
	}
	/// <summary>
	/// Maps item ids to unlock-array indices in a fixed order: 1000xx ids to 0..31, 5xx to 32..49,
	/// 1xx to 50..61, block ids to 62..85 and lottery ids to 86..105. Unknown ids give -1. Every id
	/// that lands in 62..105 calls chengjiu.wancheng_chengjiu each time it is converted, not only
	/// on its first unlock.
	/// </summary>
	public virtual int luolie_bianhao_zhuanhuan (long id){
		if(id==100001){//zhiliao1
			return (0);
		}
		else{
		if(id==100002){//zhiliao2
			return (1);
		}
		else{
		if(id==100003){//gongjili1
			return (2);
		}
		else{
		if(id==100004){//gongjili2
			return (3);
		}
		else{
		if(id==100005){//Crit
			return (4);
		}
		else{
		if(id==100006){//Recieving@Drag
			return (5);
		}
		else{
		if(id==100021){//珍稀1
			return (6);
		}
		else{
		if(id==100022){//珍稀2
			return (7);
		}
		else{
		if(id==100031){//吸血1
			return (8);
		}
		else{
		if(id==100032){//吸血2
			return (9);
		}
		else{
		if(id==100041){//翻倍1
			return (10);
		}
		else{
		if(id==100042){//翻倍2
			return (11);
		}
		else{
		if(id==100051){
			return (12);
		}
		else{
		if(id==100052){
			return (13);
		}
		else{
		if(id==100053){
			return (14);
		}
		else{
		if(id==100054){
			return (15);
		}
		else{
		if(id==100055){
			return (16);
		}
		else{
		if(id==100056){
			return (17);
		}
		else{
		if(id==100151){
			return (18);
		}
		else{
		if(id==100152){
			return (19);
		}
		else{
		if(id==100153){
			return (20);
		}
		else{
		if(id==100161){
			return (21);
		}
		else{
		if(id==100162){
			return (22);
		}
		else{
		if(id==100163){
			return (23);
		}
		else{
		if(id==100164){
			return (24);
		}
		else{
		if(id==100165){
			return (25);
		}
		else{
		if(id==100211){
			return (26);
		}
		else{
		if(id==100212){
			return (27);
		}
		else{
		if(id==100213){
			return (28);
		}
		else{
		if(id==100214){
			return (29);
		}
		else{
		if(id==100215){
			return (30);
		}
		else{
		if(id==100261){
			return (31);
		}
		else{

			if(id==501){
				return (32);
			}
			else{
			if(id==502){
				return (33);
			}
			else{
			if(id==503){
				return (34);
			}
			else{
			if(id==511){
				return (35);
			}
			else{
			if(id==512){
				return (36);
			}
			else{
			if(id==513){
				return (37);
			}
			else{
			if(id==521){
				return (38);
			}
			else{
			if(id==522){
				return (39);
			}
			else{
			if(id==523){
				return (40);
			}
			else{
			if(id==531){
				return (41);
			}
			else{
			if(id==532){
				return (42);
			}
			else{
			if(id==533){
				return (43);
			}
			else{
			if(id==541){
				return (44);
			}
			else{
			if(id==542){
				return (45);
			}
			else{
			if(id==543){
				return (46);
			}
			else{
			if(id==551){
				return (47);
			}
			else{
			if(id==552){
				return (48);
			}
			else{
			if(id==553){
				return (49);
			}
			else{
			if(id==101){
				return (50);
			}
			else{
			if(id==102){
				return (51);
			}
			else{
			if(id==103){
				return (52);
			}
			else{
			if(id==111){
				return (53);
			}
			else{
			if(id==112){
				return (54);
			}
			else{
			if(id==113){
				return (55);
			}
			else{
			if(id==121){
				return (56);
			}
			else{
			if(id==122){
				return (57);
			}
			else{
			if(id==123){
				return (58);
			}
			else{
			if(id==131){
				return (59);
			}
			else{
			if(id==132){
				return (60);
			}
			else{
			if(id==133){
				return (61);
			}
			else{
			// These 24 block ids complete achievements 1 to 24 in order, with 1101..1106 giving
			// 1..6, 2101..2106 giving 7..12 and so on. The returned index is 61 plus the
			// achievement number.
			if(id==1101){
				chengjiu.wancheng_chengjiu(1);
				return (62);
			}
			else{
			if(id==1102){
				chengjiu.wancheng_chengjiu(2);
				return (63);
			}
			else{
			if(id==1103){
				chengjiu.wancheng_chengjiu(3);
				return (64);
			}
			else{
			if(id==1104){
				chengjiu.wancheng_chengjiu(4);
				return (65);
			}
			else{
			if(id==1105){
				chengjiu.wancheng_chengjiu(5);
				return (66);
			}
			else{
			if(id==1106){
				chengjiu.wancheng_chengjiu(6);
				return (67);
			}
			else{
			if(id==2101){
				chengjiu.wancheng_chengjiu(7);
				return (68);
			}
			else{
			if(id==2102){
				chengjiu.wancheng_chengjiu(8);
				return (69);
			}
			else{
			if(id==2103){
				chengjiu.wancheng_chengjiu(9);
				return (70);
			}
			else{
			if(id==2104){
				chengjiu.wancheng_chengjiu(10);
				return (71);
			}
			else{
			if(id==2105){
				chengjiu.wancheng_chengjiu(11);
				return (72);
			}
			else{
			if(id==2106){
				chengjiu.wancheng_chengjiu(12);
				return (73);
			}
			else{
			if(id==3101){
				chengjiu.wancheng_chengjiu(13);
				return (74);
			}
			else{
			if(id==3102){
				chengjiu.wancheng_chengjiu(14);
				return (75);
			}
			else{
			if(id==3103){
				chengjiu.wancheng_chengjiu(15);
				return (76);
			}
			else{
			if(id==3104){
				chengjiu.wancheng_chengjiu(16);
				return (77);
			}
			else{
			if(id==3105){
				chengjiu.wancheng_chengjiu(17);
				return (78);
			}
			else{
			if(id==3106){
				chengjiu.wancheng_chengjiu(18);
				return (79);
			}
			else{
			if(id==4101){
				chengjiu.wancheng_chengjiu(19);
				return (80);
			}
			else{
			if(id==4102){
				chengjiu.wancheng_chengjiu(20);
				return (81);
			}
			else{
			if(id==4103){
				chengjiu.wancheng_chengjiu(21);
				return (82);
			}
			else{
			if(id==4104){
				chengjiu.wancheng_chengjiu(22);
				return (83);
			}
			else{
			if(id==4105){
				chengjiu.wancheng_chengjiu(23);
				return (84);
			}
			else{
			if(id==4106){
				chengjiu.wancheng_chengjiu(24);
				return (85);
			}
			else{
	//-----------------------------				
			if(id==10100){
				// A second id series, from 10100..10105 through 10400..10405, maps to the same
				// indices and achievements as 1101..4106. For example, 10202 and 2103 both give
				// achievement 9 and index 70.
				chengjiu.wancheng_chengjiu(1);
				return (62);
			}
			else{
			if(id==10101){
				chengjiu.wancheng_chengjiu(2);
				return (63);
			}
			else{
			if(id==10102){
				chengjiu.wancheng_chengjiu(3);
				return (64);
			}
			else{
			if(id==10103){
				chengjiu.wancheng_chengjiu(4);
				return (65);
			}
			else{
			if(id==10104){
				chengjiu.wancheng_chengjiu(5);
				return (66);
			}
			else{
			if(id==10105){
				chengjiu.wancheng_chengjiu(6);
				return (67);
			}
			else{
			if(id==10200){
				chengjiu.wancheng_chengjiu(7);
				return (68);
			}
			else{
			if(id==10201){
				chengjiu.wancheng_chengjiu(8);
				return (69);
			}
			else{
			if(id==10202){
				chengjiu.wancheng_chengjiu(9);
				return (70);
			}
			else{
			if(id==10203){
				chengjiu.wancheng_chengjiu(10);
				return (71);
			}
			else{
			if(id==10204){
				chengjiu.wancheng_chengjiu(11);
				return (72);
			}
			else{
			if(id==10205){
				chengjiu.wancheng_chengjiu(12);
				return (73);
			}
			else{
			if(id==10300){
				chengjiu.wancheng_chengjiu(13);
				return (74);
			}
			else{
			if(id==10301){
				chengjiu.wancheng_chengjiu(14);
				return (75);
			}
			else{
			if(id==10302){
				chengjiu.wancheng_chengjiu(15);
				return (76);
			}
			else{
			if(id==10303){
				chengjiu.wancheng_chengjiu(16);
				return (77);
			}
			else{
			if(id==10304){
				chengjiu.wancheng_chengjiu(17);
				return (78);
			}
			else{
			if(id==10305){
				chengjiu.wancheng_chengjiu(18);
				return (79);
			}
			else{
			if(id==10400){
				chengjiu.wancheng_chengjiu(19);
				return (80);
			}
			else{
			if(id==10401){
				chengjiu.wancheng_chengjiu(20);
				return (81);
			}
			else{
			if(id==10402){
				chengjiu.wancheng_chengjiu(21);
				return (82);
			}
			else{
			if(id==10403){
				chengjiu.wancheng_chengjiu(22);
				return (83);
			}
			else{
			if(id==10404){
				chengjiu.wancheng_chengjiu(23);
				return (84);
			}
			else{
			if(id==10405){
				chengjiu.wancheng_chengjiu(24);
				return (85);
			}
			else{

			//jiesuo juesechengjiu

			if(id==10131){//Lottery_1_10
				// Lottery ids 10X31..10X35, for X from 1 to 4, complete achievements 25 to 44 and
				// return indices 86 to 105. The index is again the achievement number plus 61.
				chengjiu.wancheng_chengjiu(25);
				return (86);
			}
			else{
			if(id==10132){//Lottery_1_20
				chengjiu.wancheng_chengjiu(26);
				return (87);
			}
			else{
			if(id==10133){//Lottery_1_50
				chengjiu.wancheng_chengjiu(27);
				return (88);
			}
			else{
			if(id==10134){//Lottery_1_100
				chengjiu.wancheng_chengjiu(28);
				return (89);
			}
			else{
			if(id==10135){//Lottery_1_200
				chengjiu.wancheng_chengjiu(29);
				return (90);
			}
			else{
			if(id==10231){//Lottery_2_10
				chengjiu.wancheng_chengjiu(30);
				return (91);
			}
			else{
			if(id==10232){//Lottery_2_20
				chengjiu.wancheng_chengjiu(31);
				return (92);
			}
			else{
			if(id==10233){//Lottery_2_50
				chengjiu.wancheng_chengjiu(32);
				return (93);
			}
			else{
			if(id==10234){//Lottery_2_100
				chengjiu.wancheng_chengjiu(33);
				return (94);
			}
			else{
			if(id==10235){//Lottery_2_200
				chengjiu.wancheng_chengjiu(34);
				return (95);
			}
			else{
			if(id==10331){//Lottery_3_10
				chengjiu.wancheng_chengjiu(35);
				return (96);
			}
			else{
			if(id==10332){//Lottery_3_20
				chengjiu.wancheng_chengjiu(36);
				return (97);
			}
			else{
			if(id==10333){//Lottery_3_50
				chengjiu.wancheng_chengjiu(37);
				return (98);
			}
			else{
			if(id==10334){//Lottery_3_100
				chengjiu.wancheng_chengjiu(38);
				return (99);
			}
			else{
			if(id==10335){//Lottery_3_200
				chengjiu.wancheng_chengjiu(39);
				return (100);
			}
			else{
			if(id==10431){//Lottery_4_10
				chengjiu.wancheng_chengjiu(40);
				return (101);
			}
			else{
			if(id==10432){//Lottery_4_20
				chengjiu.wancheng_chengjiu(41);
				return (102);
			}
			else{
			if(id==10433){//Lottery_4_50
				chengjiu.wancheng_chengjiu(42);
				return (103);
			}
			else{
			if(id==10434){//Lottery_4_100
				chengjiu.wancheng_chengjiu(43);
				return (104);
			}
			else{
			if(id==10435){//Lottery_4_200
				chengjiu.wancheng_chengjiu(44);
				return (105);
			}
			else{
				// Any id outside these lists returns -1, which luolie_jiesuo treats as nothing to
				// unlock.
				return (-1);
			}
			}}}}}}}}}}
			}}}}}}}}}}
			}}}}}}}}}}
			}}}}}}}}}}
			}}}}}}}}}}
			}}}}}}}}}}
			}}}}}}}}}}
			}}}}}}}}}}
			}}}}}}}}}}
			}}}}}}}}}}
			}}}}}}}}}}
			}}}}}}}}}}
			}}}}}}}}}
	}
	/// <summary>
	/// Finds the four characters and the other controller scripts by object name, resets state,
	/// sizes every pool array, creates the free-index stacks, and fills keyong and zuida_exp. It
	/// must run before the first Update, because loading's first stage uses jilu and later stages
	/// fill the arrays allocated here. If a named object is missing, the GetComponent call on the
	/// null result throws.
	/// </summary>
	public virtual void Main (){
		p0=GameObject.Find("juese0");
		 p0shuxing = (juese_jiaoben) GameObject.Find("juese0").GetComponent("juese_jiaoben");
		p1=GameObject.Find("juese1");
		 p1shuxing = (juese_jiaoben) GameObject.Find("juese1").GetComponent("juese_jiaoben");
		p2=GameObject.Find("juese2");
		 p2shuxing = (juese_jiaoben) GameObject.Find("juese2").GetComponent("juese_jiaoben");
		p3=GameObject.Find("juese3");
		 p3shuxing = (juese_jiaoben) GameObject.Find("juese3").GetComponent("juese_jiaoben");
		 p_shuxing=new juese_jiaoben[4];
		 p_shuxing[0]= p0shuxing;
		 p_shuxing[1]= p1shuxing;
		 p_shuxing[2]= p2shuxing;
		 p_shuxing[3]= p3shuxing;
		jinengshu = (jinengshu_jiaoben) GameObject.Find("jinengshu").GetComponent("jinengshu_jiaoben");
		dlkz = (diaoluokongzhi_jiaoben) GameObject.Find("diaoluokongzhi").GetComponent("diaoluokongzhi_jiaoben");
		txkz = (texiaokongzhi_jiaoben) GameObject.Find("texiaokongzhi").GetComponent("texiaokongzhi_jiaoben");
		gk= (guanka_jiaoben) GameObject.Find("guanka").GetComponent("guanka_jiaoben");
		jilu=(jilu_jiaoben) GameObject.Find("youxi").GetComponent("jilu_jiaoben");
		uigongneng=(uigongneng_jiaoben) GameObject.Find("UI").GetComponent("uigongneng_jiaoben");
		paihang=(paihang_jiaoben)GameObject.Find("paihang").GetComponent("paihang_jiaoben");
		chengjiu=(chengjiu_jiaoben)GameObject.Find("chengjiu").GetComponent("chengjiu_jiaoben");
		liaoji2=(liaoji2_jiaoben)GameObject.Find("p1_liaoji").GetComponent("liaoji2_jiaoben");
		fangkuaiyouxi=(fangkuaiyouxi_jiaoben)GameObject.Find("fangkuaiyouxi").GetComponent("fangkuaiyouxi_jiaoben");
		zhuangbei=(zhuangbei_jiaoben)GameObject.Find("zhuangbei").GetComponent("zhuangbei_jiaoben");
		guaiwuduihua=(AudioSource)(GameObject.Find("guaiwuduihua")).GetComponent(typeof(AudioSource));
		guaiwu_bunenggongji=0;
		zhuangtai="kaishijiemian";
		jiesuanzhong=false;
		yuyan=0;
		yinliang=1;
		querenzhong=false;
		youxidengji=0;
		weili_beilv=1;
		jiazaiduiyou=GameObject.Find("juese0");
		// Pool templates are scene objects found by name. Each must be active at this point,
		// because GameObject.Find skips inactive objects; the pool builders deactivate them later.
		jiazaizidan=GameObject.Find("zidan");
		jiazaizidan2=GameObject.Find("zidan2");
		jiazaitexiao=GameObject.Find("texiao");
		jiazaidiren=GameObject.Find("diren");
		jiazaidanmu=GameObject.Find("danmu");
		// Pool sizes set here must match the hard-coded batch ranges in chushihuazidan_1 to _4
		// (200) and chushihuatexiao_1 to _10 (500).
		danmu_shuliang=50;
		danmu=new GameObject[danmu_shuliang];
		danmu_id=0;
		danmuweiyong=new UnityScript.Lang.Array();
		zidan_shuliang=200;
		zidan=new GameObject[zidan_shuliang];
		zidan_id=0;
		zidanweiyong=new UnityScript.Lang.Array();
		zidan2_shuliang=11;
		zidan2=new GameObject[zidan2_shuliang];
		zidan2_id=0;
		zidan2weiyong=new UnityScript.Lang.Array();
		texiao_shuliang=500;
		texiao=new GameObject[texiao_shuliang];
		texiao_id=0;
		texiaoweiyong=new UnityScript.Lang.Array();
		diren_shuliang=30;
		diren_dangqianshuliang=0;
		diren=new GameObject[diren_shuliang];
		zuidashuliang=0;
		jilu_cd=60;
		// Background music plays through the AudioSource on this same object.
		beijingyinyue=(AudioSource)this.gameObject.GetComponent(typeof(AudioSource));
		youxisudu=60;
		// The game starts paused; jinruyouxi unpauses it.
		zanting=true;
		dongtaiwenzi_shuliang=100;
		dongtaiwenzi=new GameObject[dongtaiwenzi_shuliang];
		dongtaiwenzi_id=0;
		zhiliao_liaojishuliang=20;
		liaoji_zhiliao=new GameObject[zhiliao_liaojishuliang];
		gongji_liaojishuliang=20;
		liaoji_gongji=new GameObject[gongji_liaojishuliang];
		gongjili=0;
		anniu_bukedian=1;
		wu_kaishi=0;
		wu_jieshu=1;
		beijingseid=0;
		jiesuan_shengli = (jiesuan_shengli_jiaoben) GameObject.Find("zhandoushengli_chuangkou").GetComponent("jiesuan_shengli_jiaoben");
		loading_cd=0;
		wancheng_loading=false;
		keyong[0]=131;
		keyong[5]=231;
		keyong[10]=331;
		keyong[15]=431;
		keyong[1]=132;
		keyong[6]=232;
		keyong[11]=332;
		keyong[16]=432;
		keyong[2]=133;
		keyong[7]=233;
		keyong[12]=333;
		keyong[17]=433;
		keyong[3]=134;
		keyong[8]=234;
		keyong[13]=334;
		keyong[18]=434;
		keyong[4]=135;
		keyong[9]=235;
		keyong[14]=335;
		keyong[19]=435;
		zuida_exp=new int[10];
		zuida_exp[0]=30;
		zuida_exp[1]=100;
		zuida_exp[2]=200;
		zuida_exp[3]=400;
		zuida_exp[4]=700;
		zuida_exp[5]=1000;
		zuida_exp[6]=2000;
		zuida_exp[7]=4000;
		zuida_exp[8]=9999;
		// Computes the starting level from the current exp. When exp is 0 the level is 0, since 0
		// is below the first threshold of 30.
		shengji(0);
		dangqian_cengshu=0;
		xuanzhong_jilu=1;
	}
}
