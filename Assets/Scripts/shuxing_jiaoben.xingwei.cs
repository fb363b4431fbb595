/*
 * Runs the per-frame logic of this component: Update calls yunxing, except when the game is paused
 * for objects not tagged texiao. yunxing advances the frame counters through the *_hanshu script
 * methods, applies speed, rotation, growth, knockback and boundary rules, and keeps enemy health
 * bars and transparency in step with hp. Once hp is no longer positive, it calls beijisha instead.
 * Each script method takes its counter as a boxed integer and returns it one higher, except that a
 * counter of 1 stays at 1; yunxing never passes in a zero counter. Main fills the scene references
 * and defaults that all of this reads.
 */
using UnityEngine;

public partial class shuxing_jiaoben : MonoBehaviour
{
	public virtual System.Object fuzhu1_hanshu (System.Object shijian)
	{
		// Object.Equals compares the boxed values, so an int counter of 1 matches. Resetting it to
		// 0 before the shared increment leaves it at 1, while any other value n comes back as n+1.
		if (System.Object.Equals (shijian, 1)) {
			shijian = 0;
		}
		shijian = System.Convert.ToInt32 (shijian) + 1;
		return shijian;
	}
	public virtual System.Object sheji_hanshu (System.Object shijian)
	{
		if (System.Object.Equals (shijian, 1)) {
			shijian = 0;
		}
		shijian = System.Convert.ToInt32 (shijian) + 1;
		return shijian;
	}
	public virtual System.Object sheji1_hanshu (System.Object shijian)
	{
		if (System.Object.Equals (shijian, 1)) {
			shijian = 0;
		}
		shijian = System.Convert.ToInt32 (shijian) + 1;
		return shijian;
	}
	public virtual System.Object sheji2_hanshu (System.Object shijian)
	{
		if (System.Object.Equals (shijian, 1)) {
			shijian = 0;
		}
		shijian = System.Convert.ToInt32 (shijian) + 1;
		return shijian;
	}
	public virtual System.Object texiao_hanshu (System.Object shijian)
	{
		if (System.Object.Equals (shijian, 1)) {
			shijian = 0;
		} else if (System.Object.Equals (shijian, uu (10, 1))) {
			// When the counter equals the uu(10, 1) value, one duqi danmu is fired near this
			// object with randomized offsets. The counter is then set to the uu(10, 0) value
			// before the increment below.
			youxi.fashezidan (1000, "danmu", "duqi", 0, 0, 40, px () + r (-30, 30), py () + r (0, 100), 0, r (-2, 1), r (-10, 10), 60, 0, 3, -0.18f, 0, 0, 0, 0, 35, 1, 2, 0, 0, 0, 1, 1, -1, 0, 0, "wu", 1, r (2, 5), 0, 0, 0, 1, 20, 0, 0);
			shijian = uu (10, 0);
		}
		shijian = System.Convert.ToInt32 (shijian) + 1;
		return shijian;
	}
	public virtual System.Object shuadiren1_hanshu (System.Object shijian)
	{
		if (System.Object.Equals (shijian, 1)) {
			shijian = 0;
		}
		shijian = System.Convert.ToInt32 (shijian) + 1;
		return shijian;
	}
	//行为脚本,shijian=ai*10000+帧数
	public virtual System.Object xingwei_hanshu (System.Object shijian)
	{
		if (System.Object.Equals (shijian, 1)) {
			shijian = 0;
		} else if (gameObject.tag == "diren") {
			// Integer division recovers the group number, so a counter of 20003 gives 2. Every uu
			// call below pairs that group with a stage number.
			object ai_bianhao = System.Convert.ToInt32 (shijian) / 10000;
			if (System.Object.Equals (shijian, uu (ai_bianhao, 1))) {
				//选目标(杂兵按顺序,boss随机)并转向
				if (ai < 200) {
					juese_beimiaozhun ("shunxu");
				} else {
					juese_beimiaozhun ("suiji");
				}
				mubiao = youxi.p_shuxing [miaozhun_juese].gameObject;
				zhuanxiang ();
			} else if (System.Object.Equals (shijian, uu (ai_bianhao, 2))) {
				//前进,到攻击距离(刷怪时按站位给的direnlei)停下
				if (Mathf.Abs (mubiao.transform.position.x - px ()) > direnlei) {
					// While the horizontal gap to mubiao exceeds direnlei, the enemy walks at
					// jichu_sudu and the counter is set back to the stage-1 value before the
					// shared increment. Within range it stops.
					sudu = jichu_sudu;
					shijian = uu (ai_bianhao, 1);
				} else {
					sudu = 0;
				}
			} else if (System.Object.Equals (shijian, uu (ai_bianhao, 3))) {
				//攻击cd,到0时攻击目标角色
				direngongjicd--;
				// Each visit lowers direngongjicd by one and returns the counter to the stage-2
				// value; the attack fires only when the cooldown reaches zero.
				if (direngongjicd > 0) {
					shijian = uu (ai_bianhao, 2);
				} else {
					bofang ("gongji", 0);
					yinxiao (string.Empty + jizhongxiaoguo);
					// The hit type is ai % 3 + 1, so ai 205 gives 2; for non-negative ai it always
					// falls between 1 and 3.
					youxi.p_shuxing [miaozhun_juese].shouji (gongjili, ai % 3 + 1);
					txkz.bofang (youxi.p_shuxing [miaozhun_juese].px (), youxi.p_shuxing [miaozhun_juese].py (), uu (3, r (1, 6)));
					// A new cooldown comes from r(400, 500), and the counter goes to the stage-0
					// value.
					direngongjicd = r (400, 500);
					shijian = uu (ai_bianhao, 0);
				}
			}
		}
		shijian = System.Convert.ToInt32 (shijian) + 1;
		return shijian;
	}
	//被击杀
	public virtual void beijisha ()
	{
		if (gameObject.tag == "diren") {
			//得分
			youxi.jishashuliang++;
			youxi.jishadefen++;
			// Score grows by one hundredth of max hp, rounded down, so zuidahp 1250 adds 12.
			youxi.zhandoudefen = youxi.zhandoudefen + Mathf.Floor (zuidahp * 0.01f);
			//掉落
			if (diaoluo != 0) {
				dlkz.shuachudiaoluo (px (), py (), diaoluo, 1);
			}
			txkz.bofang (px (), py (), 3);
		} else if (gameObject.tag == "danmu") {
			txkz.bofang (px (), py (), uu (4, 1));
		}
		//死亡效果,例如导弹的爆炸
		if (siwangxiaoguo != 0) {
			// A nonzero siwangxiaoguo spawns an effect bullet named from it, whatever the tag,
			// sized at three times daxiao and carrying gongjili.
			youxi.fashezidan ((int)gongjili, "zidan", siwangxiaoguo + "_texiao1", 0, siwangxiaoguo, 10, px (), py (), pz (), 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, daxiao * 3, 1, 5, 999, 0, 0, 0, 0, -1, 0, 0, "wu", 0, 0, 0, 0, 0, 1, 10, 0, 0);
		}
		// xiaoshi runs last, after scoring, drops and death effects have read the position.
		xiaoshi ();
	}
	public virtual void Update ()
	{
		//特效在暂停的地图上也要播完
		if (youxi.zanting && gameObject.tag != "texiao") {
			// Objects tagged texiao skip this branch and keep running yunxing while paused.
			// Everything else freezes its animation and skips yunxing entirely.
			donghuasudu (0);
		} else {
			donghuasudu (1);
			yunxing ();
		}
	}
	public virtual void yunxing ()
	{//判断是否存在，仿主角的代码
		if (!(cunzai)) {
			return;
		}
		zhenshu++;
		// Death is checked before any movement, and beijisha replaces the rest of the update for
		// that frame.
		if (!(hp > 0)) {
			beijisha ();
		} else {
			//回血
			hp = hp + hphuifu;
			//无敌次数
			wudi--;
			//无效次数
			wuxiao--;
			//摸到收集品了
			if (yishouji == 1) {
				yishouji = 0;
				//给无效时间，防止怪上到头上的时候不动了
				wuxiao = 5;
			}
			//------------------------------------------------------------------------------------------------
			//				脚本函数
			//------------------------------------------------------------------------------------------------
			if (xingwei != 0) {
				// Each nonzero counter is handed to its script method, and the returned boxed int
				// is unboxed back; a zero counter leaves that script switched off.
				xingwei = (int)(xingwei_hanshu (xingwei));
			}
			if (fuzhu1 != 0) {
				fuzhu1 = (int)(fuzhu1_hanshu (fuzhu1));
			}
			if (sheji != 0) {
				sheji = (int)(sheji_hanshu (sheji));
			}
			if (sheji1 != 0) {
				sheji1 = (int)(sheji1_hanshu (sheji1));
			}
			if (sheji2 != 0) {
				sheji2 = (int)(sheji2_hanshu (sheji2));
			}
			if (texiao != 0) {
				texiao = (int)(texiao_hanshu (texiao));
			}
			if (shuadiren1 != 0) {
				shuadiren1 = (int)(shuadiren1_hanshu (shuadiren1));
			}
			//攻击时间
			gongji_shijian--;
			//速度
			sudu = sudu + jiasudu;
			//旋转
			xuanzhuanjiaodu = xuanzhuanjiaodu + xuanzhuanjiasu;
			//变大
			if (bianda != 0) {
				if ((gameObject.tag == "diren")) {
					// Enemies grow on all three axes, other objects only in x and y.
					tuxing.transform.localScale = tuxing.transform.localScale + new Vector3 (bianda, bianda, bianda);
				} else {
					tuxing.transform.localScale = tuxing.transform.localScale + new Vector3 (bianda, bianda, 0);
				}
			}
			// daxiao tracks the same growth, so the health bar width and spawned effect sizes
			// follow it.
			daxiao = daxiao + bianda;
			//自转
			zizhuan = zizhuan + zizhuanjiasu;
			shejijiaodu = shejijiaodu + xuanzhuanshejijiaodu;	
			//移动	
			jiaodu = jiaodu + xuanzhuanjiaodu;
			// jiaodu sets the world z rotation and Translate moves along the local y axis, so sudu
			// pushes the object in whatever direction jiaodu points.
			transform.eulerAngles = new Vector3 (transform.eulerAngles.x, transform.eulerAngles.y, jiaodu);
			if (sudu != 0) {
				transform.Translate (0, sudu, 0);
			}
			if (xx != 0) {
				transform.position = new Vector3 (transform.position.x + xx, transform.position.y, transform.position.z);
			}
			if (yy != 0) {
				transform.position = new Vector3 (transform.position.x, transform.position.y + yy, transform.position.z);
			}
			if (jitui != 0) {
				transform.position = new Vector3 (transform.position.x + jitui, transform.position.y, transform.position.z);
				// Knockback is applied and then halved each frame, so a jitui of 8 moves 8, then
				// 4, then 2 and so on.
				jitui = jitui / 2;
			}
			if ((gameObject.tag == "diren")) {
				// The enemy graphic and health bar are reset to zero z rotation in world space, so
				// they stay upright whatever jiaodu is.
				tuxing.transform.eulerAngles = new Vector3 (tuxing.transform.eulerAngles.x, tuxing.transform.eulerAngles.y, 0);
				direnxuetiao.transform.eulerAngles = new Vector3 (direnxuetiao.transform.eulerAngles.x, direnxuetiao.transform.eulerAngles.y, 0);
				// Bar width is the hp fraction times daxiao: hp 50 of 200 with daxiao 2 gives 0.5.
				direnxuetiao.transform.localScale = new Vector3 (hp / zuidahp * daxiao, direnxuetiao.transform.localScale.y, direnxuetiao.transform.localScale.z);
			} else {
				tuxing.transform.eulerAngles = new Vector3 (tuxing.transform.eulerAngles.x, tuxing.transform.eulerAngles.y, tuxing.transform.eulerAngles.z + zizhuan);
			}
			// Any bianjiexingwei other than these three names applies no boundary rule at all.
			if (bianjiexingwei == "wu") {
				chaochufanwei ();
			} else if (bianjiexingwei == "fantan") {
				bianjiefantan ();//弹碰撞下，边界这样不太均匀
			} else if (bianjiexingwei == "chuanyue") {
				bianjiechuanyue ();
			}
			//动画
			if (gameObject.tag == "diren" && donghua [dangqiandonghua].normalizedTime == 0) {
				// When the current clip reads normalizedTime 0, it is replayed while bofangcishu
				// remains, counting down; after that the idle daiji takes over.
				if (bofangcishu > 0) {
					bofangcishu--;
					bofang (dangqiandonghua, bofangcishu);
				} else {
					bofang ("daiji", 0);
				}
			}
			//透明度
			if (touming > 0 && touming > hp) {
				if (tietuleixing == 1) {
					// Below the touming threshold, alpha follows hp, so touming 100 and hp 25 give
					// 0.25. tietuleixing picks which material's colour property is written.
					jiasuan.SetColor ("_TintColor", new Color (1, 1, 1, hp / touming));
				}
				if (tietuleixing == 2) {
					putong.SetColor ("_Color", new Color (1, 1, 1, hp / touming));
				}

			}
			//疯狂发子弹
			//分人与怪来看
			if (gameObject.tag == "diren") {
				if (youxi.guaiwu_bunenggongji > 0) {
					//控制cd
					if (direngongjicd < 100) {
						// Holding the cooldown at 100 or more keeps the stage-3 countdown in
						// xingwei_hanshu from reaching zero while guaiwu_bunenggongji is positive,
						// since it falls by only one per visit.
						direngongjicd = 100;
					}
					//暂定机率
					if (zhenshu % 2 == 0) {
						// On even zhenshu values, two bunenggongji effects are spawned around the
						// enemy, with offsets and sizes scaled by daxiao.
						youxi.fashezidan (0, "texiao", "bunenggongji", 0, 0, 3, px () + r ((int)((0 - daxiao) * 0.3f), (int)(daxiao * 0.1f)), py () + r ((int)((0 - daxiao) * 0.5f), (int)(daxiao * 0.1f)), pz () + r (-60, 30), 1, r (0, 360), 1, 0, 0, 0, 0, 0, 0, 0, daxiao * r (9, 11) * 0.08f, 1, daxiao * 0.08f, 0, 0, 0, 0, 0, -1, 0, 0, "wu", 0, 0, 0, 0, 0, 1, 40, 0, 0);
						youxi.fashezidan (0, "texiao", "bunenggongji", 0, 0, 3, px () + r ((int)((0 - daxiao) * 0.3f), (int)(daxiao * 0.1f)), py () + r ((int)((0 - daxiao) * 0.5f), (int)(daxiao * 0.1f)), pz () + r (-60, 30), 1, r (0, 360), 1, 0, 0, 0, 0, 0, 0, 0, daxiao * r (9, 11) * 0.08f, 1, daxiao * 0.08f, 0, 0, 0, 0, 0, -1, 0, 0, "wu", 0, 0, 0, 0, 0, 1, 40, 0, 0);
					}
				}
			}
		}
	}

	public virtual void bianshen ()
	{
		//變身
		Destroy (tuxing, 0);
		// The new graphic is loaded by the name tuxingmingzi followed by bianshencishu + 1, so
		// bianshencishu 2 loads the name ending in 3. bianshencishu itself is not changed here.
		tuxing = (GameObject)Instantiate (Resources.Load (tuxingmingzi + string.Empty + (bianshencishu + 1), typeof(GameObject)), transform.position, Quaternion.identity);
		tuxing.transform.parent = transform;
		tuxing.transform.localScale = new Vector3 (daxiao, daxiao, daxiao);
		// donghua must be rebound to the new graphic's Animation, because the old graphic has been
		// destroyed.
		donghua = (Animation)tuxing.GetComponent (typeof(Animation));
		bofang ("daiji", 0);
	}
	//邊界函數
//方向是：
//下是0，下右斜是45等等
	public virtual void bianjiefantan ()
	{
		//左右
		if ((transform.position.x < -410) || (transform.position.x > 410)) {
			// Crossing x beyond ±410 mirrors jiaodu, so 30 becomes -30, and steps back the last xx
			// move.
			jiaodu = -jiaodu;
			if (xx != 0) {
				transform.position = new Vector3 (transform.position.x - xx, transform.position.y, transform.position.z);
			}
		}
		//上下
		if ((transform.position.y < 0) || (transform.position.y > 1000)) {
			// Crossing y below 0 or above 1000 reflects the angle about 90 degrees, so jiaodu 30
			// becomes 150.
			jiaodu = 180 - jiaodu;
			if (yy != 0) {
				transform.position = new Vector3 (transform.position.x, transform.position.y - yy, transform.position.z);
			}
		}
	}
	//穿越边界函数有意思点才放，上下跨越还挺好的，左右有问题
	public virtual void bianjiechuanyue ()
	{
		//左右
		if (transform.position.x < -410) {
			// The horizontal wrap spans 820, so x -415 becomes 405.
			transform.position = new Vector3 (transform.position.x + 820, transform.position.y, transform.position.z);
		} else if (transform.position.x > 410) {
			transform.position = new Vector3 (transform.position.x - 820, transform.position.y, transform.position.z);
		}
		//上下
		if (transform.position.y < 0) {
			// The vertical wrap spans 1000, so y -10 becomes 990.
			transform.position = new Vector3 (transform.position.x, transform.position.y + 1000, transform.position.z);
		} else if (transform.position.y > 1000) {
			transform.position = new Vector3 (transform.position.x, transform.position.y - 1000, transform.position.z);
		}
	}
	//超出范围函数
	public virtual void chaochufanwei ()
	{
		if (!(cunzai)) {
			return;
		}
		//特效有自己的寿命;子弹,弹幕和敌人离开战场就收回
		if (gameObject.tag == "texiao") {
			return;
		}
		// The removal box is much wider than the ±410 and 0 to 1000 bounds used by the other
		// boundary rules.
		if ((transform.position.x < -3000) || (transform.position.x > 3000) || (transform.position.y < -1000) || (transform.position.y > 2000)) {
			xiaoshi ();
		}
	}
	public virtual void donghuasudu (float xin_sudu)
	{
		// Only existing enemies get the speed written, and an unchanged value is skipped, so
		// Update's per-frame calls write nothing while the state holds.
		if (gameObject.tag != "diren" || !cunzai || dangqian_donghuasudu == xin_sudu) {
			return;
		}
		dangqian_donghuasudu = xin_sudu;
		donghua [dangqiandonghua].speed = xin_sudu;
	}

	public virtual void Main(){
		// Scene objects are looked up by name and must exist when Main runs, because every other
		// method here reads these references.
		jiasuan=new Material(Shader.Find("Particles/Additive"));
		putong=new Material(Shader.Find("Legacy Shaders/Transparent/Diffuse"));
		youxi = (youxi_jiaoben)GameObject.Find("youxi").GetComponent("youxi_jiaoben");
		shengyin = (shengyin_kongzhi)GameObject.Find("shengyin").GetComponent("shengyin_kongzhi");
		gk = (guanka_jiaoben)GameObject.Find("guanka").GetComponent("guanka_jiaoben");
		guaiwuduihua = (guaiwuduihua_jiaoben)GameObject.Find("guaiwuduihua").GetComponent("guaiwuduihua_jiaoben");
		caizhiqiu = (caizhi_jiaoben)GameObject.Find("caizhi_texiao").GetComponent("caizhi_jiaoben");
		//用于放置掉落物
		caizhiqiu_posun = (caizhi_jiaoben)GameObject.Find("caizhi_diaoluo").GetComponent("caizhi_jiaoben");
		//用于道具
		caizhiqiu_daoju = (caizhi_jiaoben)GameObject.Find("caizhi_daoju").GetComponent("caizhi_jiaoben");
		//用于当前文字
		dangqian_sy = "ll";
		sy = this.GetComponent<AudioSource>().clip;
		jiangshi_jiaoshen_cd=0;
		dlkz = (diaoluokongzhi_jiaoben)GameObject.Find("diaoluokongzhi").GetComponent("diaoluokongzhi_jiaoben");
		txkz = (texiaokongzhi_jiaoben)GameObject.Find("texiaokongzhi").GetComponent("texiaokongzhi_jiaoben");
		guanka = (guanka_jiaoben)GameObject.Find("guanka").GetComponent("guanka_jiaoben");
		dangqiandonghua = "daiji";
		bofangcishu = 0;
		//出现标志
		cunzai=false;
		dengdai=1;
		// hp and zuidahp start at 1, so the health bar division has a nonzero divisor before real
		// values are set.
		hp = 1;
		zuidahp=1;
		jitui=0;//推动距离
		bianjiexingwei = "wu";//边界超越方式,wu,fantan,chuanyue三种
		// Only enemies look up the xuetiao and diren_laba children, and yunxing touches
		// direnxuetiao only for that tag.
		if(gameObject.tag=="diren"){
		direnxuetiao=transform.FindChild("xuetiao").gameObject;
		direnlaba=transform.FindChild("diren_laba").gameObject;
		}
		miaozhun_juese=0;//谁会被瞄准
		tietuleixing=0;
		ls=0;
		ceshi=0;
		//控制怪自爆cd
		direngongjicd = 0;
		//大众设置
		//行为
		xingwei = 0;
		//辅助变量
		fuzhu1 = 0;
		shejikaishi = 10;//舍身开始时间
		shejijieshu = 80;//舍身结束时间
		shejicishu = 1;//舍身循环次数
		sheji = 0;
		sheji1 = 0;
		sheji2 = 0;
		//特效
		texiao = 0;
		//刷敌人技能1
		shuadiren1 = 0;
		// This matches the speed Update requests when unpaused, so the first donghuasudu(1) call
		// writes nothing.
		dangqian_donghuasudu = 1;
	}
}
