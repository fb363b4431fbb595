/*
 * Runs the combat stage as a per-frame state machine kept in zhuangtai. jinruzhandou picks a wave
 * for the current map level, lays out three scene prefabs and starts a scroll-in phase.
 * guankayunxing, called from Update while youxi.zanting is false, spawns that wave through
 * shuaguai and suijishuaguai, waits for the field to clear and then hands off to tuichuzhandou for
 * scoring and rewards. chansheng_guanka fills guanka_liebiao slot 0 and the scaling fields
 * jishu_hp and jichu_weili, which every later spawn multiplies, so they must be set before the
 * first spawn. All outside work goes through the components that Main looks up by name, chiefly
 * youxi: its fashezidan spawner, party stats, pause flag and UI.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;
[Serializable]
public class guanka_jiaoben : MonoBehaviour {
	/// <summary>
	/// Returns a * 10000 + b using Boo's runtime operator dispatch, so the result type follows the
	/// runtime types of both arguments; for 3 and 25 it yields 30025.
	/// </summary>
	[Boo.Lang.DuckTypedAttribute]
	public virtual object uu(object a, object b){
		return RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Multiply", a, 10000), b);
	}
	/// <summary>
	/// Main component, looked up by name in Main. Every spawn, party stat, pause flag, music switch
	/// and UI call in this class goes through it, so none of the stage methods can run before Main
	/// has filled it.
	/// </summary>
	public youxi_jiaoben youxi = null;
	/// <summary>
	/// Component found by name in Main. The block stock refill in jinruzhandou reaches its
	/// counterpart through youxi.fangkuaiyouxi, not through this field.
	/// </summary>
	public fangkuaiyouxi_jiaoben fangkuaiyouxi = null;
	/// <summary>
	/// Receives tuichu_zhandou at the end of both exit paths, the victory path in tuichuzhandou and
	/// the pause exit in zantingtuichu.
	/// </summary>
	public guaiwuduihua_jiaoben guaiwu_duihua = null;
	/// <summary>
	/// Set in Main to the scene object named juese0.
	/// </summary>
	public GameObject p1 = null;
	/// <summary>
	/// Id of the map block that started the fight, stored by jinruzhandou and read by tuichuzhandou
	/// to pick the reward; 500 to 1200 in steps of 100 select a reward, chushihua resets it to 0.
	/// </summary>
	public long fangkuai_id = 0;
	/// <summary>
	/// Stage state compared in guankayunxing: daiji, zhandouzhong and qiehuanchangjing each have a
	/// branch; siwang and youxijiesu have none, so in those states guankayunxing only runs the two
	/// shot emitters, and both are entered while youxi.zanting is being set.
	/// </summary>
	public string zhuangtai = null;
	public float ls = 0;
	/// <summary>
	/// Wave id slots. chansheng_guanka writes only slot 0, Main seeds slots 0 to 4 with 0, and
	/// guankayunxing reads the slot at dangqian_guanka on the first frame of a transition and
	/// unboxes it for shuaguai.
	/// </summary>
	public UnityScript.Lang.Array guanka_liebiao = new UnityScript.Lang.Array();
	/// <summary>
	/// Index of the wave slot the next transition spawns. jinruzhandou sets it to 0 so the opening
	/// transition reads the slot chansheng_guanka just filled; it is incremented when a transition
	/// ends and when the stage leaves daiji.
	/// </summary>
	public int dangqian_guanka = 0;
	/// <summary>
	/// Number of slots in the scene ring; Main sets 3, matching the three calls to shuachuchangjing
	/// in jinruzhandou. It is also the loop bound in qingchuchangjing, so it stays 0, and that loop
	/// does nothing, until Main runs.
	/// </summary>
	public int changjingshuliang = 0;
	/// <summary>
	/// Ring of instantiated scene prefabs, allocated in Main with changjingshuliang entries;
	/// shuachuchangjing replaces one entry per call and qingchuchangjing destroys them all.
	/// </summary>
	public GameObject[] changjingliebiao = null;
	/// <summary>
	/// Next ring slot shuachuchangjing will overwrite; it wraps to 0 when it reaches
	/// changjingshuliang, so with 3 slots it cycles 0, 1, 2, 0.
	/// </summary>
	public int dangqianchangjing = 0;
	/// <summary>
	/// Scroll progress of the qiehuanchangjing state, advanced by 8 per frame until it reaches
	/// 1100; the value 0 marks the one frame on which the wave is spawned.
	/// </summary>
	public int qiehuanchangjing_jindu = 0;
	/// <summary>
	/// Consecutive frames counted with no enemy present; any frame with an enemy resets it to 0,
	/// and the fight can only end once it has reached 120.
	/// </summary>
	public int qiehuanchangjingdengdai = 0;
	/// <summary>
	/// Base power for the current level, set by chansheng_guanka. suijishuaguai multiplies it by a
	/// per-kind factor, often divides it, and truncates to int, so 31 * 6 / 4 = 46.5 becomes 46.
	/// </summary>
	public float jichu_weili = 0;
	/// <summary>
	/// Base hp for the current level, set by chansheng_guanka; each spawned monster gets this times
	/// a per-kind factor, e.g. 5100 * 2 = 10200 or 5100 * 0.5 = 2550.
	/// </summary>
	public float jishu_hp = 0;
	/// <summary>
	/// Number of frames on which jiguang still fires one shot; jinruzhandou and Main set it to 0
	/// and each shot lowers it by one.
	/// </summary>
	public int jiguangshuliang = 0;
	/// <summary>
	/// Number of frames on which daodan still fires one shot, counted down the same way as
	/// jiguangshuliang and likewise zeroed by jinruzhandou and Main.
	/// </summary>
	public int daodanshuliang = 0;
	/// <summary>
	/// Inclusive random integer: UnityEngine.Random.Range with int arguments excludes its upper
	/// bound, so adding 1 lets r(0, 9) return any of the ten values 0 to 9 and r(1, 4) any of 1 to
	/// 4.
	/// </summary>
	public virtual int r(int r1, int r2){
		return UnityEngine.Random.Range(r1, r2 + 1);
	}
	/// <summary>
	/// Resets the stage and leaves it waiting in daiji; the next unpaused guankayunxing call then
	/// moves dangqian_guanka from 0 to 1 and enters zhandouzhong without a transition.
	/// </summary>
	public virtual void kaishixinyouxi(){
		this.chushihua();
		this.zhuangtai = "daiji";
	}
	/// <summary>
	/// Destroys all scene prefabs and zeroes the block id and the wave index; zhuangtai is left
	/// alone, so callers such as kaishixinyouxi set it afterwards.
	/// </summary>
	public virtual void chushihua(){
		this.qingchuchangjing();
		this.fangkuai_id = 0;
		this.dangqian_guanka = 0;
	}
	/// <summary>
	/// Chooses the wave id for slot 0 and sets jishu_hp and jichu_weili for map level dengji in 1
	/// to 99. bianhao 0 and 1 draw among three wave families each, every other bianhao uses a
	/// single family. A level outside 1 to 99 matches no branch, so slot 0 and both scaling fields
	/// keep whatever values they held before the call.
	/// </summary>
	public virtual void chansheng_guanka(int dengji, int bianhao){
		// Each call passes ten ids to guankachouqian, which returns one with a one-in-ten chance
		// per argument; four copies of the 50xx id make it 40 percent likely, the three 52xx and
		// three 51xx copies 30 percent each.
		if (bianhao == 0) {
			// The family number follows the level as level / 2 + 1 in integer arithmetic up to
			// level 33 and stays at 17 beyond: level 1 gives 1, levels 2 and 3 give 2, level 32 is
			// the first to reach 17.
			if (dengji == 1) {
				guanka_liebiao [0] = this.guankachouqian (5001, 5001, 5001, 5001, 5201, 5201, 5201, 5101, 5101, 5101);
				// hp in this table is close to 1.9 times the bianhao 1 value for the same level:
				// 9680.82 against 5100 at level 1 and 340280.8 against 179265 at level 99.
				this.jishu_hp = 9680.82f;
				// Power starts at 30 here and reaches 539 at level 99; the bianhao 1 and fallback
				// tables use the same power number at each of these levels, e.g. 30 at level 1 and
				// 539 at level 99.
				this.jichu_weili = 30;
			}
			if (dengji == 2) {
				guanka_liebiao [0] = this.guankachouqian (5002, 5002, 5002, 5002, 5202, 5202, 5202, 5102, 5102, 5102);
				this.jishu_hp = 13325.364f;
				this.jichu_weili = 31;
			}
			if (dengji == 3) {
				// Level 3 repeats level 2's wave ids and power 31 and only raises hp from
				// 13325.364 to 17102.781, so the two levels differ in monster durability alone.
				guanka_liebiao [0] = this.guankachouqian (5002, 5002, 5002, 5002, 5202, 5202, 5202, 5102, 5102, 5102);
				this.jishu_hp = 17102.781f;
				this.jichu_weili = 31;
			}
			if (dengji == 4) {
				// Level 4 moves to family 3 and raises power from 31 to 43; with it a 20800 kind
				// would get (int)(43 * 6 / 4) = (int)64.5 = 64 power.
				guanka_liebiao [0] = this.guankachouqian (5003, 5003, 5003, 5003, 5203, 5203, 5203, 5103, 5103, 5103);
				this.jishu_hp = 25625.7f;
				this.jichu_weili = 43;
			}
			if (dengji == 5) {
				guanka_liebiao [0] = this.guankachouqian (5003, 5003, 5003, 5003, 5203, 5203, 5203, 5103, 5103, 5103);
				this.jishu_hp = 26100.25f;
				this.jichu_weili = 45;
			}
			if (dengji == 6) {
				guanka_liebiao [0] = this.guankachouqian (5004, 5004, 5004, 5004, 5204, 5204, 5204, 5104, 5104, 5104);
				this.jishu_hp = 26812.074f;
				this.jichu_weili = 48;
			}
			if (dengji == 7) {
				guanka_liebiao [0] = this.guankachouqian (5004, 5004, 5004, 5004, 5204, 5204, 5204, 5104, 5104, 5104);
				this.jishu_hp = 27523.9f;
				this.jichu_weili = 51;
			}
			if (dengji == 8) {
				guanka_liebiao [0] = this.guankachouqian (5005, 5005, 5005, 5005, 5205, 5205, 5205, 5105, 5105, 5105);
				this.jishu_hp = 31624.012f;
				this.jichu_weili = 53;
			}
			if (dengji == 9) {
				guanka_liebiao [0] = this.guankachouqian (5005, 5005, 5005, 5005, 5205, 5205, 5205, 5105, 5105, 5105);
				this.jishu_hp = 32421.256f;
				this.jichu_weili = 57;
			}
			if (dengji == 10) {
				guanka_liebiao [0] = this.guankachouqian (5006, 5006, 5006, 5006, 5206, 5206, 5206, 5106, 5106, 5106);
				// At level 10 a 20800 kind would get 6 * 35591.25 = 213547.5 hp and (int)(65 * 6 /
				// 4) = (int)97.5 = 97 power.
				this.jishu_hp = 35591.25f;
				this.jichu_weili = 65;
			}
			if (dengji == 11) {
				guanka_liebiao [0] = this.guankachouqian (5006, 5006, 5006, 5006, 5206, 5206, 5206, 5106, 5106, 5106);
				this.jishu_hp = 42519.68f;
				this.jichu_weili = 70;
			}
			if (dengji == 12) {
				// Level 12 gives a 10100 kind 77 * 2 = 154 power and twice 49732.84 hp, about
				// 99465.68.
				guanka_liebiao [0] = this.guankachouqian (5007, 5007, 5007, 5007, 5207, 5207, 5207, 5107, 5107, 5107);
				this.jishu_hp = 49732.84f;
				this.jichu_weili = 77;
			}
			if (dengji == 13) {
				guanka_liebiao [0] = this.guankachouqian (5007, 5007, 5007, 5007, 5207, 5207, 5207, 5107, 5107, 5107);
				this.jishu_hp = 54687.14f;
				this.jichu_weili = 83;
			}
			if (dengji == 14) {
				guanka_liebiao [0] = this.guankachouqian (5008, 5008, 5008, 5008, 5208, 5208, 5208, 5108, 5108, 5108);
				this.jishu_hp = 62412.816f;
				this.jichu_weili = 89;
			}
			if (dengji == 15) {
				guanka_liebiao [0] = this.guankachouqian (5008, 5008, 5008, 5008, 5208, 5208, 5208, 5108, 5108, 5108);
				this.jishu_hp = 69094.48f;
				this.jichu_weili = 95;
			}
			if (dengji == 16) {
				guanka_liebiao [0] = this.guankachouqian (5009, 5009, 5009, 5009, 5209, 5209, 5209, 5109, 5109, 5109);
				this.jishu_hp = 88218.84f;
				this.jichu_weili = 102;
			}
			if (dengji == 17) {
				guanka_liebiao [0] = this.guankachouqian (5009, 5009, 5009, 5009, 5209, 5209, 5209, 5109, 5109, 5109);
				this.jishu_hp = 91455.27f;
				this.jichu_weili = 108;
			}
			if (dengji == 18) {
				guanka_liebiao [0] = this.guankachouqian (5010, 5010, 5010, 5010, 5210, 5210, 5210, 5110, 5110, 5110);
				this.jishu_hp = 98991.13f;
				this.jichu_weili = 114;
			}
			if (dengji == 19) {
				guanka_liebiao [0] = this.guankachouqian (5010, 5010, 5010, 5010, 5210, 5210, 5210, 5110, 5110, 5110);
				this.jishu_hp = 105312.13f;
				this.jichu_weili = 123;
			}
			if (dengji == 20) {
				// Level 20 enters family 11; its 5011 wave draws only from the 20xxx/21xxx and
				// 117xx..120xx kinds, with no 10xxx regular kind.
				guanka_liebiao [0] = this.guankachouqian (5011, 5011, 5011, 5011, 5211, 5211, 5211, 5111, 5111, 5111);
				this.jishu_hp = 117688.4f;
				this.jichu_weili = 134;
			}
			if (dengji == 21) {
				guanka_liebiao [0] = this.guankachouqian (5011, 5011, 5011, 5011, 5211, 5211, 5211, 5111, 5111, 5111);
				this.jishu_hp = 119966.24f;
				this.jichu_weili = 140;
			}
			if (dengji == 22) {
				guanka_liebiao [0] = this.guankachouqian (5012, 5012, 5012, 5012, 5212, 5212, 5212, 5112, 5112, 5112);
				this.jishu_hp = 120716.03f;
				this.jichu_weili = 144;
			}
			if (dengji == 23) {
				guanka_liebiao [0] = this.guankachouqian (5012, 5012, 5012, 5012, 5212, 5212, 5212, 5112, 5112, 5112);
				this.jishu_hp = 122965.4f;
				this.jichu_weili = 150;
			}
			if (dengji == 24) {
				guanka_liebiao [0] = this.guankachouqian (5013, 5013, 5013, 5013, 5213, 5213, 5213, 5113, 5113, 5113);
				this.jishu_hp = 123629.766f;
				this.jichu_weili = 155;
			}
			if (dengji == 25) {
				guanka_liebiao [0] = this.guankachouqian (5013, 5013, 5013, 5013, 5213, 5213, 5213, 5113, 5113, 5113);
				this.jishu_hp = 125850.66f;
				this.jichu_weili = 163;
			}
			if (dengji == 26) {
				guanka_liebiao [0] = this.guankachouqian (5014, 5014, 5014, 5014, 5214, 5214, 5214, 5114, 5114, 5114);
				this.jishu_hp = 127343.59f;
				this.jichu_weili = 170;
			}
			if (dengji == 27) {
				guanka_liebiao [0] = this.guankachouqian (5014, 5014, 5014, 5014, 5214, 5214, 5214, 5114, 5114, 5114);
				this.jishu_hp = 130449.05f;
				this.jichu_weili = 181;
			}
			if (dengji == 28) {
				guanka_liebiao [0] = this.guankachouqian (5015, 5015, 5015, 5015, 5215, 5215, 5215, 5115, 5115, 5115);
				this.jishu_hp = 131820.5f;
				this.jichu_weili = 190;
			}
			if (dengji == 29) {
				guanka_liebiao [0] = this.guankachouqian (5015, 5015, 5015, 5015, 5215, 5215, 5215, 5115, 5115, 5115);
				this.jishu_hp = 134886.1f;
				this.jichu_weili = 202;
			}
			if (dengji == 30) {
				guanka_liebiao [0] = this.guankachouqian (5016, 5016, 5016, 5016, 5216, 5216, 5216, 5116, 5116, 5116);
				this.jishu_hp = 136137;
				this.jichu_weili = 213;
			}
			if (dengji == 31) {
				guanka_liebiao [0] = this.guankachouqian (5016, 5016, 5016, 5016, 5216, 5216, 5216, 5116, 5116, 5116);
				this.jishu_hp = 139161.78f;
				this.jichu_weili = 228;
			}
			if (dengji == 32) {
				// From level 32 on, every bianhao 0 level draws from the same 5017/5217/5117 ids,
				// so only jishu_hp and jichu_weili keep changing.
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 140291.22f;
				this.jichu_weili = 241;
			}
			if (dengji == 33) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 143276.14f;
				this.jichu_weili = 259;
			}
			if (dengji == 34) {
				// From level 33 to 99 each level adds about 3000 hp and mostly 4 or 5 power, e.g.
				// 143276.14 to 146261.06 and 259 to 264 between levels 33 and 34.
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 146261.06f;
				this.jichu_weili = 264;
			}
			if (dengji == 35) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 149245.97f;
				this.jichu_weili = 268;
			}
			if (dengji == 36) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 152230.89f;
				this.jichu_weili = 272;
			}
			if (dengji == 37) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 155215.81f;
				this.jichu_weili = 276;
			}
			if (dengji == 38) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 158200.73f;
				this.jichu_weili = 280;
			}
			if (dengji == 39) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 161185.66f;
				this.jichu_weili = 285;
			}
			if (dengji == 40) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 164170.58f;
				this.jichu_weili = 289;
			}
			if (dengji == 41) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 167155.48f;
				this.jichu_weili = 293;
			}
			if (dengji == 42) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 170140.4f;
				this.jichu_weili = 297;
			}
			if (dengji == 43) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 173125.33f;
				this.jichu_weili = 302;
			}
			if (dengji == 44) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 175583.5f;
				this.jichu_weili = 306;
			}
			if (dengji == 45) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 179095.17f;
				this.jichu_weili = 310;
			}
			if (dengji == 46) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 182080.1f;
				this.jichu_weili = 314;
			}
			if (dengji == 47) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 185065.02f;
				this.jichu_weili = 319;
			}
			if (dengji == 48) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 188049.92f;
				this.jichu_weili = 323;
			}
			if (dengji == 49) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 191034.84f;
				this.jichu_weili = 327;
			}
			if (dengji == 50) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 194019.77f;
				this.jichu_weili = 331;
			}
			if (dengji == 51) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 197004.69f;
				this.jichu_weili = 336;
			}
			if (dengji == 52) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 199989.61f;
				this.jichu_weili = 340;
			}
			if (dengji == 53) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 202974.53f;
				this.jichu_weili = 344;
			}
			if (dengji == 54) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 205959.45f;
				this.jichu_weili = 348;
			}
			if (dengji == 55) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 208944.36f;
				this.jichu_weili = 352;
			}
			if (dengji == 56) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 211929.28f;
				this.jichu_weili = 357;
			}
			if (dengji == 57) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 214914.2f;
				this.jichu_weili = 361;
			}
			if (dengji == 58) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 217899.12f;
				this.jichu_weili = 365;
			}
			if (dengji == 59) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 220884.05f;
				this.jichu_weili = 369;
			}
			if (dengji == 60) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 223868.97f;
				this.jichu_weili = 374;
			}
			if (dengji == 61) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 226853.88f;
				this.jichu_weili = 378;
			}
			if (dengji == 62) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 229838.8f;
				this.jichu_weili = 382;
			}
			if (dengji == 63) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 232823.72f;
				this.jichu_weili = 386;
			}
			if (dengji == 64) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 235808.64f;
				this.jichu_weili = 391;
			}
			if (dengji == 65) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 238793.56f;
				this.jichu_weili = 395;
			}
			if (dengji == 66) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 241778.48f;
				this.jichu_weili = 399;
			}
			if (dengji == 67) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 244763.4f;
				this.jichu_weili = 403;
			}
			if (dengji == 68) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 247748.31f;
				this.jichu_weili = 408;
			}
			if (dengji == 69) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 250733.23f;
				this.jichu_weili = 412;
			}
			if (dengji == 70) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 253718.16f;
				this.jichu_weili = 416;
			}
			if (dengji == 71) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 256703.08f;
				this.jichu_weili = 420;
			}
			if (dengji == 72) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 259688;
				this.jichu_weili = 424;
			}
			if (dengji == 73) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 262672.9f;
				this.jichu_weili = 429;
			}
			if (dengji == 74) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 265657.84f;
				this.jichu_weili = 433;
			}
			if (dengji == 75) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 268642.75f;
				this.jichu_weili = 437;
			}
			if (dengji == 76) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 271627.7f;
				this.jichu_weili = 441;
			}
			if (dengji == 77) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 274612.6f;
				this.jichu_weili = 446;
			}
			if (dengji == 78) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 277597.5f;
				this.jichu_weili = 450;
			}
			if (dengji == 79) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 280582.44f;
				this.jichu_weili = 454;
			}
			if (dengji == 80) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 283567.34f;
				this.jichu_weili = 458;
			}
			if (dengji == 81) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 286552.28f;
				this.jichu_weili = 463;
			}
			if (dengji == 82) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 289537.2f;
				this.jichu_weili = 467;
			}
			if (dengji == 83) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 292522.12f;
				this.jichu_weili = 471;
			}
			if (dengji == 84) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 295507.03f;
				this.jichu_weili = 475;
			}
			if (dengji == 85) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 298491.94f;
				this.jichu_weili = 480;
			}
			if (dengji == 86) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 301476.88f;
				this.jichu_weili = 484;
			}
			if (dengji == 87) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 304461.78f;
				this.jichu_weili = 488;
			}
			if (dengji == 88) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 307446.72f;
				this.jichu_weili = 492;
			}
			if (dengji == 89) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 310431.62f;
				this.jichu_weili = 496;
			}
			if (dengji == 90) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 313416.56f;
				this.jichu_weili = 501;
			}
			if (dengji == 91) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 316401.47f;
				this.jichu_weili = 505;
			}
			if (dengji == 92) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 319386.38f;
				this.jichu_weili = 509;
			}
			if (dengji == 93) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 322371.3f;
				this.jichu_weili = 513;
			}
			if (dengji == 94) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 325356.22f;
				this.jichu_weili = 518;
			}
			if (dengji == 95) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 328341.16f;
				this.jichu_weili = 522;
			}
			if (dengji == 96) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 331326.06f;
				this.jichu_weili = 526;
			}
			if (dengji == 97) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 334310.97f;
				this.jichu_weili = 530;
			}
			if (dengji == 98) {
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 337295.9f;
				this.jichu_weili = 535;
			}
			if (dengji == 99) {
				// Level 99 is the highest level listed; with it a 10100 kind gets 539 * 2 = 1078
				// power and about 680561.6 hp.
				guanka_liebiao [0] = this.guankachouqian (5017, 5017, 5017, 5017, 5217, 5217, 5217, 5117, 5117, 5117);
				this.jishu_hp = 340280.8f;
				this.jichu_weili = 539;
			}
		}
		else if (bianhao == 1) {
			// The bianhao 1 table uses the same layout with 60xx, 62xx and 61xx ids, lower hp and
			// the same power numbers; the odds are again 40, 30 and 30 percent.
			if (dengji == 1) {
				guanka_liebiao [0] = this.guankachouqian (6001, 6001, 6001, 6001, 6201, 6201, 6201, 6101, 6101, 6101);
				// Level 1 here starts from 5100 hp: a 10100 kind gets 5100 * 2 = 10200 hp and 30 *
				// 2 = 60 power, an 11800 kind 5100 * 0.5 = 2550 hp and 30 * 2 / 2 = 30 power.
				this.jishu_hp = 5100;
				this.jichu_weili = 30;
			}
			if (dengji == 2) {
				guanka_liebiao [0] = this.guankachouqian (6002, 6002, 6002, 6002, 6202, 6202, 6202, 6102, 6102, 6102);
				this.jishu_hp = 7020;
				this.jichu_weili = 31;
			}
			if (dengji == 3) {
				guanka_liebiao [0] = this.guankachouqian (6002, 6002, 6002, 6002, 6202, 6202, 6202, 6102, 6102, 6102);
				this.jishu_hp = 9010;
				this.jichu_weili = 31;
			}
			if (dengji == 4) {
				guanka_liebiao [0] = this.guankachouqian (6003, 6003, 6003, 6003, 6203, 6203, 6203, 6103, 6103, 6103);
				this.jishu_hp = 13500;
				this.jichu_weili = 43;
			}
			if (dengji == 5) {
				guanka_liebiao [0] = this.guankachouqian (6003, 6003, 6003, 6003, 6203, 6203, 6203, 6103, 6103, 6103);
				this.jishu_hp = 13750;
				this.jichu_weili = 45;
			}
			if (dengji == 6) {
				guanka_liebiao [0] = this.guankachouqian (6004, 6004, 6004, 6004, 6204, 6204, 6204, 6104, 6104, 6104);
				this.jishu_hp = 14125;
				this.jichu_weili = 48;
			}
			if (dengji == 7) {
				guanka_liebiao [0] = this.guankachouqian (6004, 6004, 6004, 6004, 6204, 6204, 6204, 6104, 6104, 6104);
				this.jishu_hp = 14500;
				this.jichu_weili = 51;
			}
			if (dengji == 8) {
				guanka_liebiao [0] = this.guankachouqian (6005, 6005, 6005, 6005, 6205, 6205, 6205, 6105, 6105, 6105);
				this.jishu_hp = 16660;
				this.jichu_weili = 53;
			}
			if (dengji == 9) {
				guanka_liebiao [0] = this.guankachouqian (6005, 6005, 6005, 6005, 6205, 6205, 6205, 6105, 6105, 6105);
				this.jishu_hp = 17080;
				this.jichu_weili = 57;
			}
			if (dengji == 10) {
				guanka_liebiao [0] = this.guankachouqian (6006, 6006, 6006, 6006, 6206, 6206, 6206, 6106, 6106, 6106);
				// Level 10 here gives a 20800 kind 6 * 18750 = 112500 hp, a little over half of
				// the 213547.5 the same kind gets at bianhao 0.
				this.jishu_hp = 18750;
				this.jichu_weili = 65;
			}
			if (dengji == 11) {
				guanka_liebiao [0] = this.guankachouqian (6006, 6006, 6006, 6006, 6206, 6206, 6206, 6106, 6106, 6106);
				this.jishu_hp = 22400;
				this.jichu_weili = 70;
			}
			if (dengji == 12) {
				guanka_liebiao [0] = this.guankachouqian (6007, 6007, 6007, 6007, 6207, 6207, 6207, 6107, 6107, 6107);
				this.jishu_hp = 26200;
				this.jichu_weili = 77;
			}
			if (dengji == 13) {
				guanka_liebiao [0] = this.guankachouqian (6007, 6007, 6007, 6007, 6207, 6207, 6207, 6107, 6107, 6107);
				this.jishu_hp = 28810;
				this.jichu_weili = 83;
			}
			if (dengji == 14) {
				guanka_liebiao [0] = this.guankachouqian (6008, 6008, 6008, 6008, 6208, 6208, 6208, 6108, 6108, 6108);
				this.jishu_hp = 32880;
				this.jichu_weili = 89;
			}
			if (dengji == 15) {
				guanka_liebiao [0] = this.guankachouqian (6008, 6008, 6008, 6008, 6208, 6208, 6208, 6108, 6108, 6108);
				this.jishu_hp = 36400;
				this.jichu_weili = 95;
			}
			if (dengji == 16) {
				guanka_liebiao [0] = this.guankachouqian (6009, 6009, 6009, 6009, 6209, 6209, 6209, 6109, 6109, 6109);
				this.jishu_hp = 46475;
				this.jichu_weili = 102;
			}
			if (dengji == 17) {
				guanka_liebiao [0] = this.guankachouqian (6009, 6009, 6009, 6009, 6209, 6209, 6209, 6109, 6109, 6109);
				this.jishu_hp = 48180;
				this.jichu_weili = 108;
			}
			if (dengji == 18) {
				guanka_liebiao [0] = this.guankachouqian (6010, 6010, 6010, 6010, 6210, 6210, 6210, 6110, 6110, 6110);
				this.jishu_hp = 52150;
				this.jichu_weili = 114;
			}
			if (dengji == 19) {
				guanka_liebiao [0] = this.guankachouqian (6010, 6010, 6010, 6010, 6210, 6210, 6210, 6110, 6110, 6110);
				this.jishu_hp = 55480;
				this.jichu_weili = 123;
			}
			if (dengji == 20) {
				guanka_liebiao [0] = this.guankachouqian (6011, 6011, 6011, 6011, 6211, 6211, 6211, 6111, 6111, 6111);
				// Level 20 stores 62000 hp; a 10100 kind at this level gets 124000 hp and 134 * 2
				// = 268 power.
				this.jishu_hp = 62000;
				this.jichu_weili = 134;
			}
			if (dengji == 21) {
				guanka_liebiao [0] = this.guankachouqian (6011, 6011, 6011, 6011, 6211, 6211, 6211, 6111, 6111, 6111);
				this.jishu_hp = 63200;
				this.jichu_weili = 140;
			}
			if (dengji == 22) {
				guanka_liebiao [0] = this.guankachouqian (6012, 6012, 6012, 6012, 6212, 6212, 6212, 6112, 6112, 6112);
				this.jishu_hp = 63595;
				this.jichu_weili = 144;
			}
			if (dengji == 23) {
				guanka_liebiao [0] = this.guankachouqian (6012, 6012, 6012, 6012, 6212, 6212, 6212, 6112, 6112, 6112);
				this.jishu_hp = 64780;
				this.jichu_weili = 150;
			}
			if (dengji == 24) {
				guanka_liebiao [0] = this.guankachouqian (6013, 6013, 6013, 6013, 6213, 6213, 6213, 6113, 6113, 6113);
				this.jishu_hp = 65130;
				this.jichu_weili = 155;
			}
			if (dengji == 25) {
				guanka_liebiao [0] = this.guankachouqian (6013, 6013, 6013, 6013, 6213, 6213, 6213, 6113, 6113, 6113);
				this.jishu_hp = 66300;
				this.jichu_weili = 163;
			}
			if (dengji == 26) {
				guanka_liebiao [0] = this.guankachouqian (6014, 6014, 6014, 6014, 6214, 6214, 6214, 6114, 6114, 6114);
				// Level 26 stores the first fractional hp in this table, 67086.5; the field is a
				// float either way.
				this.jishu_hp = 67086.5f;
				this.jichu_weili = 170;
			}
			if (dengji == 27) {
				guanka_liebiao [0] = this.guankachouqian (6014, 6014, 6014, 6014, 6214, 6214, 6214, 6114, 6114, 6114);
				this.jishu_hp = 68722.5f;
				this.jichu_weili = 181;
			}
			if (dengji == 28) {
				guanka_liebiao [0] = this.guankachouqian (6015, 6015, 6015, 6015, 6215, 6215, 6215, 6115, 6115, 6115);
				this.jishu_hp = 69445;
				this.jichu_weili = 190;
			}
			if (dengji == 29) {
				guanka_liebiao [0] = this.guankachouqian (6015, 6015, 6015, 6015, 6215, 6215, 6215, 6115, 6115, 6115);
				this.jishu_hp = 71060;
				this.jichu_weili = 202;
			}
			if (dengji == 30) {
				guanka_liebiao [0] = this.guankachouqian (6016, 6016, 6016, 6016, 6216, 6216, 6216, 6116, 6116, 6116);
				this.jishu_hp = 71719;
				this.jichu_weili = 213;
			}
			if (dengji == 31) {
				guanka_liebiao [0] = this.guankachouqian (6016, 6016, 6016, 6016, 6216, 6216, 6216, 6116, 6116, 6116);
				this.jishu_hp = 73312.5f;
				this.jichu_weili = 228;
			}
			if (dengji == 32) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 73907.5f;
				this.jichu_weili = 241;
			}
			if (dengji == 33) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				// From level 33 hp here mostly rises by 1572.5 a level: 75480, 77052.5 and 78625
				// for levels 33 to 35.
				this.jishu_hp = 75480;
				this.jichu_weili = 259;
			}
			if (dengji == 34) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 77052.5f;
				this.jichu_weili = 264;
			}
			if (dengji == 35) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 78625;
				this.jichu_weili = 268;
			}
			if (dengji == 36) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 80197.5f;
				this.jichu_weili = 272;
			}
			if (dengji == 37) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 81770;
				this.jichu_weili = 276;
			}
			if (dengji == 38) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 83342.5f;
				this.jichu_weili = 280;
			}
			if (dengji == 39) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 84915;
				this.jichu_weili = 285;
			}
			if (dengji == 40) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 86487.5f;
				this.jichu_weili = 289;
			}
			if (dengji == 41) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 88060;
				this.jichu_weili = 293;
			}
			if (dengji == 42) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 89632.5f;
				this.jichu_weili = 297;
			}
			if (dengji == 43) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 91205;
				this.jichu_weili = 302;
			}
			if (dengji == 44) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 92500;
				this.jichu_weili = 306;
			}
			if (dengji == 45) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 94350;
				this.jichu_weili = 310;
			}
			if (dengji == 46) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 95922.5f;
				this.jichu_weili = 314;
			}
			if (dengji == 47) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 97495;
				this.jichu_weili = 319;
			}
			if (dengji == 48) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 99067.5f;
				this.jichu_weili = 323;
			}
			if (dengji == 49) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 100640;
				this.jichu_weili = 327;
			}
			if (dengji == 50) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 102212.5f;
				this.jichu_weili = 331;
			}
			if (dengji == 51) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 103785;
				this.jichu_weili = 336;
			}
			if (dengji == 52) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 105357.5f;
				this.jichu_weili = 340;
			}
			if (dengji == 53) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 106930;
				this.jichu_weili = 344;
			}
			if (dengji == 54) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 108502.5f;
				this.jichu_weili = 348;
			}
			if (dengji == 55) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 110075;
				this.jichu_weili = 352;
			}
			if (dengji == 56) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 111647.5f;
				this.jichu_weili = 357;
			}
			if (dengji == 57) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 113220;
				this.jichu_weili = 361;
			}
			if (dengji == 58) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 114792.5f;
				this.jichu_weili = 365;
			}
			if (dengji == 59) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 116365;
				this.jichu_weili = 369;
			}
			if (dengji == 60) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 117937.5f;
				this.jichu_weili = 374;
			}
			if (dengji == 61) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 119510;
				this.jichu_weili = 378;
			}
			if (dengji == 62) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 121082.5f;
				this.jichu_weili = 382;
			}
			if (dengji == 63) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 122655;
				this.jichu_weili = 386;
			}
			if (dengji == 64) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 124227.5f;
				this.jichu_weili = 391;
			}
			if (dengji == 65) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 125800;
				this.jichu_weili = 395;
			}
			if (dengji == 66) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 127372.5f;
				this.jichu_weili = 399;
			}
			if (dengji == 67) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 128945;
				this.jichu_weili = 403;
			}
			if (dengji == 68) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 130517.5f;
				this.jichu_weili = 408;
			}
			if (dengji == 69) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 132090;
				this.jichu_weili = 412;
			}
			if (dengji == 70) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 133662.5f;
				this.jichu_weili = 416;
			}
			if (dengji == 71) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 135235;
				this.jichu_weili = 420;
			}
			if (dengji == 72) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 136807.5f;
				this.jichu_weili = 424;
			}
			if (dengji == 73) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 138380;
				this.jichu_weili = 429;
			}
			if (dengji == 74) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 139952.5f;
				this.jichu_weili = 433;
			}
			if (dengji == 75) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 141525;
				this.jichu_weili = 437;
			}
			if (dengji == 76) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 143097.5f;
				this.jichu_weili = 441;
			}
			if (dengji == 77) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 144670;
				this.jichu_weili = 446;
			}
			if (dengji == 78) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 146242.5f;
				this.jichu_weili = 450;
			}
			if (dengji == 79) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 147815;
				this.jichu_weili = 454;
			}
			if (dengji == 80) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 149387.5f;
				this.jichu_weili = 458;
			}
			if (dengji == 81) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 150960;
				this.jichu_weili = 463;
			}
			if (dengji == 82) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 152532.5f;
				this.jichu_weili = 467;
			}
			if (dengji == 83) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 154105;
				this.jichu_weili = 471;
			}
			if (dengji == 84) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 155677.5f;
				this.jichu_weili = 475;
			}
			if (dengji == 85) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 157250;
				this.jichu_weili = 480;
			}
			if (dengji == 86) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 158822.5f;
				this.jichu_weili = 484;
			}
			if (dengji == 87) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 160395;
				this.jichu_weili = 488;
			}
			if (dengji == 88) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 161967.5f;
				this.jichu_weili = 492;
			}
			if (dengji == 89) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 163540;
				this.jichu_weili = 496;
			}
			if (dengji == 90) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 165112.5f;
				this.jichu_weili = 501;
			}
			if (dengji == 91) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 166685;
				this.jichu_weili = 505;
			}
			if (dengji == 92) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 168257.5f;
				this.jichu_weili = 509;
			}
			if (dengji == 93) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 169830;
				this.jichu_weili = 513;
			}
			if (dengji == 94) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 171402.5f;
				this.jichu_weili = 518;
			}
			if (dengji == 95) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 172975;
				this.jichu_weili = 522;
			}
			if (dengji == 96) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 174547.5f;
				this.jichu_weili = 526;
			}
			if (dengji == 97) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 176120;
				this.jichu_weili = 530;
			}
			if (dengji == 98) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				this.jishu_hp = 177692.5f;
				this.jichu_weili = 535;
			}
			if (dengji == 99) {
				guanka_liebiao [0] = this.guankachouqian (6017, 6017, 6017, 6017, 6217, 6217, 6217, 6117, 6117, 6117);
				// Level 99 here ends at 179265 hp with the same 539 power as the other two tables.
				this.jishu_hp = 179265;
				this.jichu_weili = 539;
			}
		}
		else {
			// Any bianhao other than 0 and 1 lands here, including negative values. All ten
			// arguments are the same 70xx id, so guankachouqian always returns it and the wave is
			// fixed for each level.
			if (dengji == 1) {
				// hp and power copy the bianhao 0 values, e.g. 9680.82 and 30 at level 1, so this
				// table differs only in the waves shuaguai runs, the 70xx ones with 30xxx kinds.
				guanka_liebiao [0] = this.guankachouqian (7001, 7001, 7001, 7001, 7001, 7001, 7001, 7001, 7001, 7001);
				this.jishu_hp = 9680.82f;
				this.jichu_weili = 30;
			}
			if (dengji == 2) {
				guanka_liebiao [0] = this.guankachouqian (7002, 7002, 7002, 7002, 7002, 7002, 7002, 7002, 7002, 7002);
				this.jishu_hp = 13325.364f;
				this.jichu_weili = 31;
			}
			if (dengji == 3) {
				guanka_liebiao [0] = this.guankachouqian (7002, 7002, 7002, 7002, 7002, 7002, 7002, 7002, 7002, 7002);
				this.jishu_hp = 17102.781f;
				this.jichu_weili = 31;
			}
			if (dengji == 4) {
				guanka_liebiao [0] = this.guankachouqian (7003, 7003, 7003, 7003, 7003, 7003, 7003, 7003, 7003, 7003);
				this.jishu_hp = 25625.7f;
				this.jichu_weili = 43;
			}
			if (dengji == 5) {
				guanka_liebiao [0] = this.guankachouqian (7003, 7003, 7003, 7003, 7003, 7003, 7003, 7003, 7003, 7003);
				this.jishu_hp = 26100.25f;
				this.jichu_weili = 45;
			}
			if (dengji == 6) {
				guanka_liebiao [0] = this.guankachouqian (7004, 7004, 7004, 7004, 7004, 7004, 7004, 7004, 7004, 7004);
				this.jishu_hp = 26812.074f;
				this.jichu_weili = 48;
			}
			if (dengji == 7) {
				guanka_liebiao [0] = this.guankachouqian (7004, 7004, 7004, 7004, 7004, 7004, 7004, 7004, 7004, 7004);
				this.jishu_hp = 27523.9f;
				this.jichu_weili = 51;
			}
			if (dengji == 8) {
				guanka_liebiao [0] = this.guankachouqian (7005, 7005, 7005, 7005, 7005, 7005, 7005, 7005, 7005, 7005);
				this.jishu_hp = 31624.012f;
				this.jichu_weili = 53;
			}
			if (dengji == 9) {
				guanka_liebiao [0] = this.guankachouqian (7005, 7005, 7005, 7005, 7005, 7005, 7005, 7005, 7005, 7005);
				this.jishu_hp = 32421.256f;
				this.jichu_weili = 57;
			}
			if (dengji == 10) {
				guanka_liebiao [0] = this.guankachouqian (7006, 7006, 7006, 7006, 7006, 7006, 7006, 7006, 7006, 7006);
				this.jishu_hp = 35591.25f;
				this.jichu_weili = 65;
			}
			if (dengji == 11) {
				guanka_liebiao [0] = this.guankachouqian (7006, 7006, 7006, 7006, 7006, 7006, 7006, 7006, 7006, 7006);
				this.jishu_hp = 42519.68f;
				this.jichu_weili = 70;
			}
			if (dengji == 12) {
				guanka_liebiao [0] = this.guankachouqian (7007, 7007, 7007, 7007, 7007, 7007, 7007, 7007, 7007, 7007);
				this.jishu_hp = 49732.84f;
				this.jichu_weili = 77;
			}
			if (dengji == 13) {
				guanka_liebiao [0] = this.guankachouqian (7007, 7007, 7007, 7007, 7007, 7007, 7007, 7007, 7007, 7007);
				this.jishu_hp = 54687.14f;
				this.jichu_weili = 83;
			}
			if (dengji == 14) {
				guanka_liebiao [0] = this.guankachouqian (7008, 7008, 7008, 7008, 7008, 7008, 7008, 7008, 7008, 7008);
				this.jishu_hp = 62412.816f;
				this.jichu_weili = 89;
			}
			if (dengji == 15) {
				guanka_liebiao [0] = this.guankachouqian (7008, 7008, 7008, 7008, 7008, 7008, 7008, 7008, 7008, 7008);
				this.jishu_hp = 69094.48f;
				this.jichu_weili = 95;
			}
			if (dengji == 16) {
				guanka_liebiao [0] = this.guankachouqian (7009, 7009, 7009, 7009, 7009, 7009, 7009, 7009, 7009, 7009);
				this.jishu_hp = 88218.84f;
				this.jichu_weili = 102;
			}
			if (dengji == 17) {
				guanka_liebiao [0] = this.guankachouqian (7009, 7009, 7009, 7009, 7009, 7009, 7009, 7009, 7009, 7009);
				this.jishu_hp = 91455.27f;
				this.jichu_weili = 108;
			}
			if (dengji == 18) {
				guanka_liebiao [0] = this.guankachouqian (7010, 7010, 7010, 7010, 7010, 7010, 7010, 7010, 7010, 7010);
				this.jishu_hp = 98991.13f;
				this.jichu_weili = 114;
			}
			if (dengji == 19) {
				guanka_liebiao [0] = this.guankachouqian (7010, 7010, 7010, 7010, 7010, 7010, 7010, 7010, 7010, 7010);
				this.jishu_hp = 105312.13f;
				this.jichu_weili = 123;
			}
			if (dengji == 20) {
				guanka_liebiao [0] = this.guankachouqian (7011, 7011, 7011, 7011, 7011, 7011, 7011, 7011, 7011, 7011);
				this.jishu_hp = 117688.4f;
				this.jichu_weili = 134;
			}
			if (dengji == 21) {
				guanka_liebiao [0] = this.guankachouqian (7011, 7011, 7011, 7011, 7011, 7011, 7011, 7011, 7011, 7011);
				this.jishu_hp = 119966.24f;
				this.jichu_weili = 140;
			}
			if (dengji == 22) {
				guanka_liebiao [0] = this.guankachouqian (7012, 7012, 7012, 7012, 7012, 7012, 7012, 7012, 7012, 7012);
				this.jishu_hp = 120716.03f;
				this.jichu_weili = 144;
			}
			if (dengji == 23) {
				guanka_liebiao [0] = this.guankachouqian (7012, 7012, 7012, 7012, 7012, 7012, 7012, 7012, 7012, 7012);
				this.jishu_hp = 122965.4f;
				this.jichu_weili = 150;
			}
			if (dengji == 24) {
				guanka_liebiao [0] = this.guankachouqian (7013, 7013, 7013, 7013, 7013, 7013, 7013, 7013, 7013, 7013);
				this.jishu_hp = 123629.766f;
				this.jichu_weili = 155;
			}
			if (dengji == 25) {
				guanka_liebiao [0] = this.guankachouqian (7013, 7013, 7013, 7013, 7013, 7013, 7013, 7013, 7013, 7013);
				this.jishu_hp = 125850.66f;
				this.jichu_weili = 163;
			}
			if (dengji == 26) {
				guanka_liebiao [0] = this.guankachouqian (7014, 7014, 7014, 7014, 7014, 7014, 7014, 7014, 7014, 7014);
				this.jishu_hp = 127343.59f;
				this.jichu_weili = 170;
			}
			if (dengji == 27) {
				guanka_liebiao [0] = this.guankachouqian (7014, 7014, 7014, 7014, 7014, 7014, 7014, 7014, 7014, 7014);
				this.jishu_hp = 130449.05f;
				this.jichu_weili = 181;
			}
			if (dengji == 28) {
				guanka_liebiao [0] = this.guankachouqian (7015, 7015, 7015, 7015, 7015, 7015, 7015, 7015, 7015, 7015);
				this.jishu_hp = 131820.5f;
				this.jichu_weili = 190;
			}
			if (dengji == 29) {
				guanka_liebiao [0] = this.guankachouqian (7015, 7015, 7015, 7015, 7015, 7015, 7015, 7015, 7015, 7015);
				this.jishu_hp = 134886.1f;
				this.jichu_weili = 202;
			}
			if (dengji == 30) {
				guanka_liebiao [0] = this.guankachouqian (7016, 7016, 7016, 7016, 7016, 7016, 7016, 7016, 7016, 7016);
				this.jishu_hp = 136137;
				this.jichu_weili = 213;
			}
			if (dengji == 31) {
				guanka_liebiao [0] = this.guankachouqian (7016, 7016, 7016, 7016, 7016, 7016, 7016, 7016, 7016, 7016);
				this.jishu_hp = 139161.78f;
				this.jichu_weili = 228;
			}
			if (dengji == 32) {
				// From level 32 on every fallback level uses 7017, the only wave here with the
				// 314xx to 316xx kinds.
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 140291.22f;
				this.jichu_weili = 241;
			}
			if (dengji == 33) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 143276.14f;
				this.jichu_weili = 259;
			}
			if (dengji == 34) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 146261.06f;
				this.jichu_weili = 264;
			}
			if (dengji == 35) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 149245.97f;
				this.jichu_weili = 268;
			}
			if (dengji == 36) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 152230.89f;
				this.jichu_weili = 272;
			}
			if (dengji == 37) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 155215.81f;
				this.jichu_weili = 276;
			}
			if (dengji == 38) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 158200.73f;
				this.jichu_weili = 280;
			}
			if (dengji == 39) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 161185.66f;
				this.jichu_weili = 285;
			}
			if (dengji == 40) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 164170.58f;
				this.jichu_weili = 289;
			}
			if (dengji == 41) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 167155.48f;
				this.jichu_weili = 293;
			}
			if (dengji == 42) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 170140.4f;
				this.jichu_weili = 297;
			}
			if (dengji == 43) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 173125.33f;
				this.jichu_weili = 302;
			}
			if (dengji == 44) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 175583.5f;
				this.jichu_weili = 306;
			}
			if (dengji == 45) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 179095.17f;
				this.jichu_weili = 310;
			}
			if (dengji == 46) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 182080.1f;
				this.jichu_weili = 314;
			}
			if (dengji == 47) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 185065.02f;
				this.jichu_weili = 319;
			}
			if (dengji == 48) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 188049.92f;
				this.jichu_weili = 323;
			}
			if (dengji == 49) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 191034.84f;
				this.jichu_weili = 327;
			}
			if (dengji == 50) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 194019.77f;
				this.jichu_weili = 331;
			}
			if (dengji == 51) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 197004.69f;
				this.jichu_weili = 336;
			}
			if (dengji == 52) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 199989.61f;
				this.jichu_weili = 340;
			}
			if (dengji == 53) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 202974.53f;
				this.jichu_weili = 344;
			}
			if (dengji == 54) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 205959.45f;
				this.jichu_weili = 348;
			}
			if (dengji == 55) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 208944.36f;
				this.jichu_weili = 352;
			}
			if (dengji == 56) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 211929.28f;
				this.jichu_weili = 357;
			}
			if (dengji == 57) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 214914.2f;
				this.jichu_weili = 361;
			}
			if (dengji == 58) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 217899.12f;
				this.jichu_weili = 365;
			}
			if (dengji == 59) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 220884.05f;
				this.jichu_weili = 369;
			}
			if (dengji == 60) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 223868.97f;
				this.jichu_weili = 374;
			}
			if (dengji == 61) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 226853.88f;
				this.jichu_weili = 378;
			}
			if (dengji == 62) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 229838.8f;
				this.jichu_weili = 382;
			}
			if (dengji == 63) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 232823.72f;
				this.jichu_weili = 386;
			}
			if (dengji == 64) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 235808.64f;
				this.jichu_weili = 391;
			}
			if (dengji == 65) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 238793.56f;
				this.jichu_weili = 395;
			}
			if (dengji == 66) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 241778.48f;
				this.jichu_weili = 399;
			}
			if (dengji == 67) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 244763.4f;
				this.jichu_weili = 403;
			}
			if (dengji == 68) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 247748.31f;
				this.jichu_weili = 408;
			}
			if (dengji == 69) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 250733.23f;
				this.jichu_weili = 412;
			}
			if (dengji == 70) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 253718.16f;
				this.jichu_weili = 416;
			}
			if (dengji == 71) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 256703.08f;
				this.jichu_weili = 420;
			}
			if (dengji == 72) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 259688;
				this.jichu_weili = 424;
			}
			if (dengji == 73) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 262672.9f;
				this.jichu_weili = 429;
			}
			if (dengji == 74) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 265657.84f;
				this.jichu_weili = 433;
			}
			if (dengji == 75) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 268642.75f;
				this.jichu_weili = 437;
			}
			if (dengji == 76) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 271627.7f;
				this.jichu_weili = 441;
			}
			if (dengji == 77) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 274612.6f;
				this.jichu_weili = 446;
			}
			if (dengji == 78) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 277597.5f;
				this.jichu_weili = 450;
			}
			if (dengji == 79) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 280582.44f;
				this.jichu_weili = 454;
			}
			if (dengji == 80) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 283567.34f;
				this.jichu_weili = 458;
			}
			if (dengji == 81) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 286552.28f;
				this.jichu_weili = 463;
			}
			if (dengji == 82) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 289537.2f;
				this.jichu_weili = 467;
			}
			if (dengji == 83) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 292522.12f;
				this.jichu_weili = 471;
			}
			if (dengji == 84) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 295507.03f;
				this.jichu_weili = 475;
			}
			if (dengji == 85) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 298491.94f;
				this.jichu_weili = 480;
			}
			if (dengji == 86) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 301476.88f;
				this.jichu_weili = 484;
			}
			if (dengji == 87) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 304461.78f;
				this.jichu_weili = 488;
			}
			if (dengji == 88) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 307446.72f;
				this.jichu_weili = 492;
			}
			if (dengji == 89) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 310431.62f;
				this.jichu_weili = 496;
			}
			if (dengji == 90) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 313416.56f;
				this.jichu_weili = 501;
			}
			if (dengji == 91) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 316401.47f;
				this.jichu_weili = 505;
			}
			if (dengji == 92) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 319386.38f;
				this.jichu_weili = 509;
			}
			if (dengji == 93) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 322371.3f;
				this.jichu_weili = 513;
			}
			if (dengji == 94) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 325356.22f;
				this.jichu_weili = 518;
			}
			if (dengji == 95) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 328341.16f;
				this.jichu_weili = 522;
			}
			if (dengji == 96) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 331326.06f;
				this.jichu_weili = 526;
			}
			if (dengji == 97) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 334310.97f;
				this.jichu_weili = 530;
			}
			if (dengji == 98) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 337295.9f;
				this.jichu_weili = 535;
			}
			if (dengji == 99) {
				guanka_liebiao [0] = this.guankachouqian (7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017, 7017);
				this.jishu_hp = 340280.8f;
				this.jichu_weili = 539;
			}
		}
	}
	/// <summary>
	/// Returns one of its ten arguments chosen by r(0, 9), so callers set the odds by repeating
	/// ids, as chansheng_guanka does. The value is a long and is boxed when stored in
	/// guanka_liebiao.
	/// </summary>
	public virtual long guankachouqian(long a0, long a1, long a2, long a3, long a4, long a5, long a6, long a7, long a8, long a9){
		switch (this.r(0, 9)) {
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
		
		// r(0, 9) only yields 0 to 9, each handled above, so this fallback 0 is reached only if r
		// were changed to produce another value; 0 matches no wave in shuaguai.
		return 0;
	}
	/// <summary>
	/// Ends the fight as a loss once all four party members report siwang: zhuangtai becomes
	/// siwang, youxi.zanting stops Update from calling guankayunxing, and the defeat window is
	/// shown. It reads the members p0shuxing to p3shuxing of youxi.
	/// </summary>
	public virtual void zhandou_siwang_panduan(){
		if (this.youxi.p0shuxing.zhuangtai == "siwang" && this.youxi.p1shuxing.zhuangtai == "siwang" && this.youxi.p2shuxing.zhuangtai == "siwang" && this.youxi.p3shuxing.zhuangtai == "siwang") {
			this.zhuangtai = "siwang";
			// The current guankayunxing call still finishes after this, including the enemy-count
			// check and the two emitters; only later frames are held by the pause.
			this.youxi.zanting = true;
			this.youxi.uigongneng.zhixing("xianshi_zhandousiwang_chuangkou");
		}
	}
	/// <summary>
	/// One frame of the stage: daiji starts fighting, zhandouzhong watches for defeat and for a
	/// cleared field, qiehuanchangjing scrolls the scenery and spawns the wave. Any other state
	/// falls through to the two shot emitters only, and the victory path returns before reaching
	/// them.
	/// </summary>
	public virtual void guankayunxing(){
		if (this.zhuangtai == "daiji") {
			// Leaving daiji advances the wave index before fighting; after kaishixinyouxi it moves
			// from 0 to 1, and no transition or spawn happens on this path.
			this.dangqian_guanka++;
			this.zhuangtai = "zhandouzhong";
			this.qiehuanchangjingdengdai = 0;
		}
		else {
			if (this.zhuangtai == "zhandouzhong") {
				// The defeat check runs before the cleared-field check, so on a frame where all
				// four have died the stage is paused before the enemy count is examined.
				this.zhandou_siwang_panduan();
				// An enemy count of 0 means the field is clear; the wait counter then has to reach
				// 120 consecutive calls before anything else happens.
				if (this.youxi.diren_dangqianshuliang == 0) {
					this.qiehuanchangjingdengdai++;
					// The fight also waits until all four p_shuxing entries have gongji_id 0, so a
					// clear field does not end it while any of them still has a nonzero gongji_id;
					// the counter keeps growing past 120 meanwhile.
					if (this.qiehuanchangjingdengdai >= 120 && this.youxi.p_shuxing [0].gongji_id == 0 && this.youxi.p_shuxing [1].gongji_id == 0 && this.youxi.p_shuxing [2].gongji_id == 0 && this.youxi.p_shuxing [3].gongji_id == 0) {
						// This state is overwritten at once: tuichuzhandou below sets zhuangtai to
						// youxijiesu, so a cleared wave ends the fight instead of starting another
						// scroll.
						this.zhuangtai = "qiehuanchangjing";
						this.qiehuanchangjing_jindu = 0;
						// Each member gets 100 hp back, capped at zuidahp: 950 of 1000 becomes
						// 1050 and is clamped to 1000, while 400 of 1000 becomes 500.
						this.youxi.p_shuxing [0].hp = this.youxi.p_shuxing [0].hp + 100;
						if (!(this.youxi.p_shuxing [0].hp <= this.youxi.p_shuxing [0].zuidahp)) {
							this.youxi.p_shuxing [0].hp = this.youxi.p_shuxing [0].zuidahp;
						}
						this.youxi.p_shuxing [1].hp = this.youxi.p_shuxing [1].hp + 100;
						if (!(this.youxi.p_shuxing [1].hp <= this.youxi.p_shuxing [1].zuidahp)) {
							this.youxi.p_shuxing [1].hp = this.youxi.p_shuxing [1].zuidahp;
						}
						this.youxi.p_shuxing [2].hp = this.youxi.p_shuxing [2].hp + 100;
						if (!(this.youxi.p_shuxing [2].hp <= this.youxi.p_shuxing [2].zuidahp)) {
							this.youxi.p_shuxing [2].hp = this.youxi.p_shuxing [2].zuidahp;
						}
						this.youxi.p_shuxing [3].hp = this.youxi.p_shuxing [3].hp + 100;
						if (!(this.youxi.p_shuxing [3].hp <= this.youxi.p_shuxing [3].zuidahp)) {
							this.youxi.p_shuxing [3].hp = this.youxi.p_shuxing [3].zuidahp;
						}
						// Scoring, reward and reset all happen inside tuichuzhandou; the return
						// then skips jiguang and daodan on this frame.
						this.tuichuzhandou();
						return;
					}
				}
				else {
					// Any enemy present resets the wait, so the 120 frames must be uninterrupted;
					// a monster appearing at frame 119 starts the count over.
					this.qiehuanchangjingdengdai = 0;
				}
			}
			else {
				if (this.zhuangtai == "qiehuanchangjing") {
					// Progress takes the values 0, 8, ..., 1096 while below 1100, 138 frames in
					// all, each moving chanjing_all 8 units left, 1104 units in total; starting
					// from the -1000 set by jinruzhandou, the container ends at -2104.
					if (this.qiehuanchangjing_jindu < 1100) {
						// The wave is spawned once, on the first scroll frame, so enemies appear
						// while the scenery is still moving.
						if (this.qiehuanchangjing_jindu == 0) {
							// The slot holds a boxed long from guankachouqian and UnboxInt32 turns
							// it into the int shuaguai compares. Slots left at the 0 seeded in
							// Main match no wave, so they spawn nothing.
							this.shuaguai(RuntimeServices.UnboxInt32(this.guanka_liebiao [this.dangqian_guanka]));
						}
						this.qiehuanchangjing_jindu = this.qiehuanchangjing_jindu + 8;
						// GameObject.Find searches by name and returns null when nothing matches,
						// so an object named chanjing_all must exist; it is looked up three times
						// per scroll frame.
						Vector3 changjing_weizhi = GameObject.Find ("chanjing_all").transform.position;
						// Only x changes; y and z of the container keep the values read on the
						// previous line.
						changjing_weizhi.x = GameObject.Find ("chanjing_all").transform.position.x - 8;
						GameObject.Find ("chanjing_all").transform.position = changjing_weizhi;
					}
					else {
						// At 1100 or more the fight resumes: the wait counter is cleared, the
						// party object youxi.zhuangbei.zhandou_juese is activated and the wave
						// index moves on by one.
						this.zhuangtai = "zhandouzhong";
						this.qiehuanchangjingdengdai = 0;
						this.youxi.zhuangbei.zhandou_juese.SetActive (true);
						this.dangqian_guanka++;
					}
				}
			}
		}
		// The emitters run on every call that does not return early, whatever the state, each
		// spending at most one queued shot per frame.
		this.jiguang();
		this.daodan();
	}
	/// <summary>
	/// Unity calls Update once per frame; while youxi.zanting is set the whole stage, including the
	/// shot emitters, stays frozen.
	/// </summary>
	public virtual void Update(){
		if (this.youxi.zanting) {
			return;
		}
		else {
			this.guankayunxing();
		}
	}
	/// <summary>
	/// Spawns the wave with id zu by calling suijishuaguai once per entry, each call picking one of
	/// three kinds for a position value; a wave of n calls spawns n monsters when every picked kind
	/// has a branch there. Ids come in the 50xx/51xx/52xx, 60xx/61xx/62xx and 70xx families used by
	/// chansheng_guanka, and an id with no branch, such as 0, spawns nothing.
	/// </summary>
	public virtual void shuaguai(int zu){
		// Wave 5001 repeats one id per call, so no draw changes it: three 10600 kinds and one
		// 20100, whose hp factor is 3.6 against 2.
		if (zu == 5001) {
			this.suijishuaguai (8, 10600, 10600, 10600);
			this.suijishuaguai (16, 10600, 10600, 10600);
			this.suijishuaguai (24, 20100, 20100, 20100);
			this.suijishuaguai (32, 10600, 10600, 10600);
		}
		// Position values need not be distinct: wave 5002 uses 16 twice, once for a 10800/10300
		// pick and once for the 11800..12000 trio.
		if (zu == 5002) {
			this.suijishuaguai (8, 10600, 10600, 10100);
			this.suijishuaguai (16, 10800, 10800, 10300);
			this.suijishuaguai (24, 10400, 10400, 10400);
			this.suijishuaguai (32, 10600, 10100, 10100);
			// 11800, 11900 and 12000 all get half of jishu_hp; 11900 and 12000 spawn with
			// identical arguments.
			this.suijishuaguai (16, 11800, 11900, 12000);
		}
		// Wave 5003 has six calls, five regular picks at positions 8 to 40 and one 11700..11900
		// pick at 20.
		if (zu == 5003) {
			this.suijishuaguai (8, 10100, 10600, 11100);
			this.suijishuaguai (16, 10400, 10900, 11400);
			this.suijishuaguai (24, 10200, 10700, 11200);
			this.suijishuaguai (32, 10100, 10600, 11100);
			this.suijishuaguai (40, 10100, 10600, 11100);
			this.suijishuaguai (20, 11700, 11800, 11900);
		}
		if (zu == 5004) {
			this.suijishuaguai (8, 10100, 10600, 11100);
			this.suijishuaguai (16, 10200, 10700, 11200);
			this.suijishuaguai (24, 10500, 11000, 11500);
			this.suijishuaguai (32, 10100, 10600, 11100);
			this.suijishuaguai (40, 10100, 10600, 11100);
			this.suijishuaguai (18, 11800, 11900, 12000);
			this.suijishuaguai (24, 11700, 11800, 11900);
		}
		if (zu == 5005) {
			this.suijishuaguai (8, 10100, 10600, 11100);
			this.suijishuaguai (16, 10500, 11000, 11500);
			this.suijishuaguai (24, 10200, 10700, 11200);
			this.suijishuaguai (30, 10100, 10600, 11100);
			this.suijishuaguai (35, 10100, 10600, 11100);
			this.suijishuaguai (40, 10100, 10600, 11100);
			this.suijishuaguai (24, 11800, 11900, 12000);
			this.suijishuaguai (30, 11700, 11800, 11900);
		}
		// Wave 5006 puts a 205xx pick at position 24 among four regular picks, with three further
		// picks from the 117xx..120xx kinds.
		if (zu == 5006) {
			this.suijishuaguai (6, 10200, 10700, 11200);
			this.suijishuaguai (14, 10200, 10700, 11200);
			this.suijishuaguai (24, 20500, 20600, 20700);
			this.suijishuaguai (34, 10200, 10700, 11200);
			this.suijishuaguai (42, 10200, 10700, 11200);
			this.suijishuaguai (18, 11800, 11900, 12000);
			this.suijishuaguai (24, 11700, 11800, 11900);
			this.suijishuaguai (30, 11700, 11800, 11900);
		}
		if (zu == 5007) {
			this.suijishuaguai (6, 10100, 10600, 11100);
			this.suijishuaguai (12, 10100, 10600, 11100);
			this.suijishuaguai (18, 10200, 10700, 11200);
			this.suijishuaguai (28, 20500, 20600, 20700);
			this.suijishuaguai (36, 10100, 10600, 11100);
			this.suijishuaguai (42, 10100, 10600, 11100);
			this.suijishuaguai (18, 11800, 11900, 12000);
			this.suijishuaguai (24, 11700, 11800, 11900);
			this.suijishuaguai (30, 11700, 11800, 11900);
			this.suijishuaguai (36, 11800, 11900, 12000);
		}
		if (zu == 5008) {
			this.suijishuaguai (6, 10200, 10700, 11200);
			this.suijishuaguai (14, 10200, 10700, 11200);
			this.suijishuaguai (24, 20800, 20900, 21000);
			this.suijishuaguai (34, 10200, 10700, 11200);
			this.suijishuaguai (42, 10200, 10700, 11200);
			this.suijishuaguai (6, 11800, 11900, 12000);
			this.suijishuaguai (12, 11800, 11900, 12000);
			this.suijishuaguai (30, 11700, 11800, 11900);
			this.suijishuaguai (36, 11700, 11800, 11900);
		}
		if (zu == 5009) {
			this.suijishuaguai (6, 10100, 10600, 11100);
			this.suijishuaguai (18, 20800, 20900, 21000);
			this.suijishuaguai (28, 20200, 20300, 20400);
			// Listing 10100 twice makes it a two-in-three pick at this position and 11100 the
			// one-in-three.
			this.suijishuaguai (34, 10100, 10100, 11100);
			this.suijishuaguai (40, 10100, 10600, 11100);
			this.suijishuaguai (12, 11800, 11900, 12000);
			this.suijishuaguai (18, 11800, 11900, 12000);
			this.suijishuaguai (24, 11700, 11800, 11900);
			this.suijishuaguai (30, 11700, 11800, 11900);
			this.suijishuaguai (36, 11700, 11800, 11900);
		}
		// Wave 5010 has two 211xx picks, the 6.8 factor kinds, at positions 16 and 34.
		if (zu == 5010) {
			this.suijishuaguai (4, 10100, 10600, 11100);
			this.suijishuaguai (16, 21100, 21200, 21300);
			this.suijishuaguai (24, 10100, 10600, 11100);
			this.suijishuaguai (34, 21100, 21200, 21300);
			this.suijishuaguai (42, 10100, 10600, 11100);
			this.suijishuaguai (18, 11800, 11900, 12000);
			this.suijishuaguai (24, 11700, 11800, 11900);
			this.suijishuaguai (30, 11700, 11800, 11900);
		}
		if (zu == 5011) {
			this.suijishuaguai (8, 21100, 21200, 21300);
			this.suijishuaguai (19, 20200, 20300, 20400);
			this.suijishuaguai (30, 20200, 20300, 20400);
			this.suijishuaguai (41, 20200, 20300, 20400);
			this.suijishuaguai (10, 11800, 11900, 12000);
			this.suijishuaguai (15, 11800, 11900, 12000);
			this.suijishuaguai (20, 11700, 11800, 11900);
			this.suijishuaguai (25, 11700, 11800, 11900);
		}
		// Position 2 feeds 2 * 20 + 1500 = 1540, -2 * 4 + 150 = 142 and 2 * 20 + 300 = 340 into
		// the spawn call.
		if (zu == 5012) {
			this.suijishuaguai (2, 10100, 10600, 11100);
			this.suijishuaguai (12, 20800, 20900, 21000);
			this.suijishuaguai (24, 20800, 20900, 21000);
			this.suijishuaguai (36, 20800, 20900, 21000);
			this.suijishuaguai (5, 11800, 11900, 12000);
			this.suijishuaguai (10, 11800, 11900, 12000);
			this.suijishuaguai (15, 11800, 11900, 12000);
			this.suijishuaguai (20, 11700, 11800, 11900);
			this.suijishuaguai (25, 11700, 11800, 11900);
		}
		if (zu == 5013) {
			this.suijishuaguai (2, 10400, 10900, 11400);
			this.suijishuaguai (14, 20800, 20900, 21000);
			this.suijishuaguai (26, 20800, 20900, 21000);
			this.suijishuaguai (36, 10400, 10900, 11400);
			this.suijishuaguai (10, 11800, 11900, 12000);
			this.suijishuaguai (15, 11800, 11900, 12000);
			this.suijishuaguai (20, 11700, 11800, 11900);
			this.suijishuaguai (25, 11700, 11800, 11900);
			this.suijishuaguai (30, 11800, 11900, 12000);
		}
		if (zu == 5014) {
			this.suijishuaguai (2, 10200, 10700, 11200);
			this.suijishuaguai (12, 20800, 20900, 21000);
			this.suijishuaguai (24, 20800, 20900, 21000);
			// 20900 is listed twice, so this position yields it two times in three and 21000 one
			// time in three.
			this.suijishuaguai (36, 20900, 20900, 21000);
			this.suijishuaguai (44, 10200, 10700, 11200);
			this.suijishuaguai (10, 11800, 11900, 12000);
			this.suijishuaguai (15, 11800, 11900, 12000);
			this.suijishuaguai (20, 11700, 11800, 11900);
			this.suijishuaguai (25, 11700, 11800, 11900);
			this.suijishuaguai (30, 11800, 11900, 12000);
		}
		if (zu == 5015) {
			this.suijishuaguai (2, 10100, 10600, 11100);
			this.suijishuaguai (12, 20800, 20900, 21000);
			this.suijishuaguai (24, 21100, 21200, 21300);
			this.suijishuaguai (36, 20800, 20900, 21000);
			this.suijishuaguai (44, 10100, 10600, 11100);
			this.suijishuaguai (10, 11800, 11900, 12000);
			this.suijishuaguai (15, 11800, 11900, 12000);
			this.suijishuaguai (20, 11700, 11800, 11900);
			this.suijishuaguai (25, 11700, 11800, 11900);
			this.suijishuaguai (30, 11700, 11800, 11900);
		}
		if (zu == 5016) {
			// Position 1 is the smallest value used, giving 1520, 146 and 320 as the position
			// arguments.
			this.suijishuaguai (1, 20500, 20600, 20700);
			this.suijishuaguai (14, 21100, 21200, 21300);
			this.suijishuaguai (27, 21100, 21200, 21300);
			this.suijishuaguai (40, 20500, 20600, 20700);
			this.suijishuaguai (10, 11800, 11900, 12000);
			this.suijishuaguai (15, 11800, 11900, 12000);
			this.suijishuaguai (20, 11700, 11800, 11900);
			this.suijishuaguai (25, 11700, 11800, 11900);
			this.suijishuaguai (30, 11700, 11800, 11900);
		}
		// Wave 5017 serves every bianhao 0 level from 32 upward in the 40 percent case; its four
		// 205xx/211xx picks carry hp factors 5.2 and 6.8.
		if (zu == 5017) {
			this.suijishuaguai (5, 20500, 20600, 20700);
			this.suijishuaguai (17, 21100, 21200, 21300);
			this.suijishuaguai (29, 21100, 21200, 21300);
			this.suijishuaguai (41, 20500, 20600, 20700);
			this.suijishuaguai (5, 11800, 11900, 12000);
			this.suijishuaguai (10, 11800, 11900, 12000);
			this.suijishuaguai (15, 11800, 11900, 12000);
			this.suijishuaguai (20, 11700, 11800, 11900);
			this.suijishuaguai (25, 11700, 11800, 11900);
			this.suijishuaguai (30, 11700, 11800, 11900);
		}
		// The 51xx waves are the 30 percent alternatives from chansheng_guanka; 5101 has the same
		// four kinds as 5001, with the 20100 moved to position 8.
		if (zu == 5101) {
			this.suijishuaguai (8, 20100, 20100, 20100);
			this.suijishuaguai (16, 10600, 10600, 10600);
			this.suijishuaguai (24, 10600, 10600, 10600);
			this.suijishuaguai (32, 10600, 10600, 10600);
		}
		if (zu == 5102) {
			this.suijishuaguai (8, 10600, 10600, 10100);
			this.suijishuaguai (16, 10800, 10800, 10300);
			this.suijishuaguai (24, 10400, 10400, 10400);
			this.suijishuaguai (32, 10600, 10100, 10100);
			this.suijishuaguai (16, 11800, 11900, 12000);
		}
		if (zu == 5103) {
			this.suijishuaguai (8, 10400, 10900, 11400);
			this.suijishuaguai (16, 10200, 10700, 11200);
			this.suijishuaguai (24, 10100, 10600, 11100);
			this.suijishuaguai (32, 10100, 10600, 11100);
			this.suijishuaguai (40, 10100, 10600, 11100);
			this.suijishuaguai (20, 11700, 11800, 11900);
		}
		if (zu == 5104) {
			this.suijishuaguai (8, 10100, 10600, 11100);
			this.suijishuaguai (16, 10500, 11000, 11500);
			this.suijishuaguai (24, 10200, 10700, 11200);
			this.suijishuaguai (32, 10100, 10600, 11100);
			this.suijishuaguai (40, 10100, 10600, 11100);
			this.suijishuaguai (15, 11800, 11900, 12000);
			this.suijishuaguai (21, 11700, 11800, 11900);
		}
		if (zu == 5105) {
			this.suijishuaguai (6, 10100, 10600, 11100);
			this.suijishuaguai (12, 10100, 10600, 11100);
			this.suijishuaguai (18, 10200, 10700, 11200);
			this.suijishuaguai (27, 10500, 11000, 11500);
			this.suijishuaguai (35, 10100, 10600, 11100);
			this.suijishuaguai (40, 10100, 10600, 11100);
			this.suijishuaguai (14, 11800, 11900, 12000);
			this.suijishuaguai (20, 11700, 11800, 11900);
		}
		if (zu == 5106) {
			this.suijishuaguai (6, 10200, 10700, 11200);
			this.suijishuaguai (17, 20500, 20600, 20700);
			this.suijishuaguai (26, 10200, 10700, 11200);
			this.suijishuaguai (34, 10200, 10700, 11200);
			this.suijishuaguai (42, 10200, 10700, 11200);
			this.suijishuaguai (16, 11800, 11900, 12000);
			this.suijishuaguai (22, 11700, 11800, 11900);
			this.suijishuaguai (28, 11700, 11800, 11900);
		}
		if (zu == 5107) {
			this.suijishuaguai (7, 20500, 20600, 20700);
			this.suijishuaguai (16, 10100, 10600, 11100);
			this.suijishuaguai (23, 10200, 10700, 11200);
			this.suijishuaguai (29, 10100, 10600, 11100);
			this.suijishuaguai (36, 10100, 10600, 11100);
			this.suijishuaguai (42, 10100, 10600, 11100);
			this.suijishuaguai (16, 11800, 11900, 12000);
			this.suijishuaguai (22, 11700, 11800, 11900);
			this.suijishuaguai (28, 11700, 11800, 11900);
			this.suijishuaguai (34, 11800, 11900, 12000);
		}
		if (zu == 5108) {
			this.suijishuaguai (6, 10200, 10700, 11200);
			this.suijishuaguai (18, 20800, 20900, 21000);
			this.suijishuaguai (27, 10200, 10700, 11200);
			this.suijishuaguai (35, 10200, 10700, 11200);
			this.suijishuaguai (42, 10200, 10700, 11200);
			this.suijishuaguai (10, 11800, 11900, 12000);
			this.suijishuaguai (16, 11800, 11900, 12000);
			this.suijishuaguai (30, 11700, 11800, 11900);
			this.suijishuaguai (36, 11700, 11800, 11900);
		}
		if (zu == 5109) {
			this.suijishuaguai (9, 20800, 20900, 21000);
			this.suijishuaguai (20, 20200, 20300, 20400);
			this.suijishuaguai (26, 10100, 10600, 11100);
			// As in wave 5009, 10100 is listed twice, giving it two chances in three here.
			this.suijishuaguai (34, 10100, 10100, 11100);
			this.suijishuaguai (40, 10100, 10600, 11100);
			this.suijishuaguai (12, 11800, 11900, 12000);
			this.suijishuaguai (18, 11800, 11900, 12000);
			this.suijishuaguai (24, 11700, 11800, 11900);
			this.suijishuaguai (30, 11700, 11800, 11900);
			this.suijishuaguai (36, 11700, 11800, 11900);
		}
		if (zu == 5110) {
			this.suijishuaguai (8, 21100, 21200, 21300);
			this.suijishuaguai (22, 21100, 21200, 21300);
			this.suijishuaguai (30, 10200, 10700, 11200);
			this.suijishuaguai (36, 10200, 10700, 11200);
			this.suijishuaguai (42, 10200, 10700, 11200);
			this.suijishuaguai (15, 11800, 11900, 12000);
			this.suijishuaguai (20, 11700, 11800, 11900);
			this.suijishuaguai (26, 11700, 11800, 11900);
		}
		if (zu == 5111) {
			this.suijishuaguai (6, 20200, 20300, 20400);
			this.suijishuaguai (17, 20200, 20300, 20400);
			this.suijishuaguai (26, 20200, 20300, 20400);
			this.suijishuaguai (37, 21100, 21200, 21300);
			this.suijishuaguai (10, 11800, 11900, 12000);
			this.suijishuaguai (15, 11800, 11900, 12000);
			this.suijishuaguai (20, 11700, 11800, 11900);
			this.suijishuaguai (25, 11700, 11800, 11900);
		}
		if (zu == 5112) {
			this.suijishuaguai (2, 10100, 10600, 11100);
			this.suijishuaguai (12, 20800, 20900, 21000);
			this.suijishuaguai (24, 20800, 20900, 21000);
			this.suijishuaguai (36, 20800, 20900, 21000);
			this.suijishuaguai (5, 11800, 11900, 12000);
			this.suijishuaguai (10, 11800, 11900, 12000);
			this.suijishuaguai (15, 11800, 11900, 12000);
			this.suijishuaguai (20, 11700, 11800, 11900);
			this.suijishuaguai (25, 11700, 11800, 11900);
		}
		if (zu == 5113) {
			this.suijishuaguai (8, 10400, 10900, 11400);
			this.suijishuaguai (20, 20800, 20900, 21000);
			this.suijishuaguai (32, 20800, 20900, 21000);
			this.suijishuaguai (42, 10400, 10900, 11400);
			this.suijishuaguai (8, 11800, 11900, 12000);
			this.suijishuaguai (16, 11800, 11900, 12000);
			this.suijishuaguai (24, 11700, 11800, 11900);
			this.suijishuaguai (32, 11700, 11800, 11900);
			this.suijishuaguai (40, 11800, 11900, 12000);
		}
		if (zu == 5114) {
			this.suijishuaguai (2, 10200, 10700, 11200);
			this.suijishuaguai (12, 20800, 20900, 21000);
			this.suijishuaguai (24, 20800, 20900, 21000);
			this.suijishuaguai (36, 20800, 20900, 21000);
			this.suijishuaguai (44, 10200, 10700, 11200);
			this.suijishuaguai (8, 11800, 11900, 12000);
			this.suijishuaguai (16, 11800, 11900, 12000);
			this.suijishuaguai (24, 11700, 11800, 11900);
			this.suijishuaguai (32, 11700, 11800, 11900);
			this.suijishuaguai (40, 11800, 11900, 12000);
		}
		// Wave 5115 makes eleven calls, the most any wave here makes; 5214, 6012, 6111, 6112, 6211
		// and 6212 also make eleven.
		if (zu == 5115) {
			this.suijishuaguai (2, 10100, 10600, 11100);
			this.suijishuaguai (12, 20800, 20900, 21000);
			this.suijishuaguai (24, 21100, 21200, 21300);
			this.suijishuaguai (36, 20800, 20900, 21000);
			this.suijishuaguai (44, 10100, 10600, 11100);
			this.suijishuaguai (2, 11800, 11900, 12000);
			this.suijishuaguai (10, 11800, 11900, 12000);
			this.suijishuaguai (18, 11800, 11900, 12000);
			this.suijishuaguai (26, 11700, 11800, 11900);
			this.suijishuaguai (34, 11700, 11800, 11900);
			this.suijishuaguai (42, 11700, 11800, 11900);
		}
		if (zu == 5116) {
			this.suijishuaguai (2, 21100, 21200, 21300);
			this.suijishuaguai (15, 20500, 20600, 20700);
			this.suijishuaguai (28, 21100, 21200, 21300);
			this.suijishuaguai (41, 20500, 20600, 20700);
			this.suijishuaguai (10, 11800, 11900, 12000);
			this.suijishuaguai (15, 11800, 11900, 12000);
			this.suijishuaguai (20, 11700, 11800, 11900);
			this.suijishuaguai (25, 11700, 11800, 11900);
			this.suijishuaguai (30, 11700, 11800, 11900);
		}
		if (zu == 5117) {
			this.suijishuaguai (5, 21100, 21200, 21300);
			this.suijishuaguai (17, 20500, 20600, 20700);
			this.suijishuaguai (29, 21100, 21200, 21300);
			this.suijishuaguai (41, 20500, 20600, 20700);
			this.suijishuaguai (5, 11800, 11900, 12000);
			this.suijishuaguai (10, 11800, 11900, 12000);
			this.suijishuaguai (15, 11800, 11900, 12000);
			this.suijishuaguai (20, 11700, 11800, 11900);
			this.suijishuaguai (25, 11700, 11800, 11900);
			this.suijishuaguai (30, 11700, 11800, 11900);
		}
		// Wave 5201 uses the 5001 kinds again and places the 20100 at position 16.
		if (zu == 5201) {
			this.suijishuaguai (8, 10600, 10600, 10600);
			this.suijishuaguai (16, 20100, 20100, 20100);
			this.suijishuaguai (24, 10600, 10600, 10600);
			this.suijishuaguai (32, 10600, 10600, 10600);
		}
		if (zu == 5202) {
			this.suijishuaguai (8, 10600, 10600, 10100);
			this.suijishuaguai (16, 10900, 10900, 10400);
			this.suijishuaguai (24, 10600, 10600, 10100);
			this.suijishuaguai (32, 10600, 10100, 10100);
			this.suijishuaguai (40, 10600, 10100, 10100);
		}
		if (zu == 5203) {
			this.suijishuaguai (8, 10200, 10700, 11200);
			this.suijishuaguai (16, 10300, 10800, 11300);
			this.suijishuaguai (24, 10400, 10900, 11400);
			this.suijishuaguai (32, 10100, 10600, 11100);
			this.suijishuaguai (20, 11700, 11800, 11900);
		}
		if (zu == 5204) {
			this.suijishuaguai (8, 10300, 10800, 11300);
			this.suijishuaguai (16, 10500, 11000, 11500);
			this.suijishuaguai (24, 10300, 10800, 11300);
			this.suijishuaguai (32, 10200, 10700, 11200);
			this.suijishuaguai (18, 11800, 11900, 12000);
			this.suijishuaguai (24, 11700, 11800, 11900);
		}
		if (zu == 5205) {
			this.suijishuaguai (6, 10200, 10700, 11200);
			this.suijishuaguai (14, 10200, 10700, 11200);
			this.suijishuaguai (24, 10500, 11000, 11500);
			this.suijishuaguai (32, 10200, 10700, 11200);
			this.suijishuaguai (40, 10200, 10700, 11200);
			this.suijishuaguai (10, 11800, 11900, 12000);
			this.suijishuaguai (30, 11700, 11800, 11900);
		}
		if (zu == 5206) {
			this.suijishuaguai (18, 10200, 10700, 11200);
			this.suijishuaguai (8, 20500, 20600, 20700);
			this.suijishuaguai (26, 10200, 10700, 11200);
			this.suijishuaguai (34, 10200, 10700, 11200);
			this.suijishuaguai (42, 10200, 10700, 11200);
			this.suijishuaguai (16, 11800, 11900, 12000);
			this.suijishuaguai (22, 11700, 11800, 11900);
			this.suijishuaguai (28, 11700, 11800, 11900);
		}
		if (zu == 5207) {
			this.suijishuaguai (6, 10200, 10700, 11200);
			this.suijishuaguai (16, 20500, 20600, 20700);
			this.suijishuaguai (26, 10300, 10800, 11300);
			this.suijishuaguai (32, 10200, 10700, 11200);
			this.suijishuaguai (40, 10100, 10600, 11100);
			this.suijishuaguai (18, 11800, 11900, 12000);
			this.suijishuaguai (24, 11700, 11800, 11900);
			this.suijishuaguai (30, 11700, 11800, 11900);
			this.suijishuaguai (36, 11800, 11900, 12000);
		}
		if (zu == 5208) {
			this.suijishuaguai (6, 10200, 10700, 11200);
			this.suijishuaguai (18, 20800, 20900, 21000);
			this.suijishuaguai (26, 10200, 10700, 11200);
			this.suijishuaguai (32, 10200, 10700, 11200);
			this.suijishuaguai (38, 10100, 10600, 11100);
			this.suijishuaguai (44, 10100, 10600, 11100);
			this.suijishuaguai (6, 11800, 11900, 12000);
			this.suijishuaguai (12, 11800, 11900, 12000);
			this.suijishuaguai (30, 11700, 11800, 11900);
		}
		if (zu == 5209) {
			this.suijishuaguai (4, 10100, 10600, 11100);
			this.suijishuaguai (12, 20200, 20300, 20400);
			this.suijishuaguai (24, 20800, 20900, 21000);
			this.suijishuaguai (34, 10200, 10700, 11200);
			this.suijishuaguai (40, 10100, 10600, 11100);
			this.suijishuaguai (12, 11800, 11900, 12000);
			this.suijishuaguai (18, 11800, 11900, 12000);
			this.suijishuaguai (24, 11700, 11800, 11900);
			this.suijishuaguai (30, 11700, 11800, 11900);
		}
		if (zu == 5210) {
			this.suijishuaguai (4, 10200, 10700, 11200);
			this.suijishuaguai (14, 21100, 21200, 21300);
			this.suijishuaguai (26, 21100, 21200, 21300);
			this.suijishuaguai (36, 10200, 10700, 11200);
			this.suijishuaguai (42, 10200, 10700, 11200);
			this.suijishuaguai (12, 11800, 11900, 12000);
			this.suijishuaguai (18, 11800, 11900, 12000);
			this.suijishuaguai (24, 11700, 11800, 11900);
			this.suijishuaguai (30, 11700, 11800, 11900);
		}
		if (zu == 5211) {
			this.suijishuaguai (4, 20200, 20300, 20400);
			this.suijishuaguai (17, 21100, 21200, 21300);
			this.suijishuaguai (30, 20200, 20300, 20400);
			this.suijishuaguai (42, 20200, 20300, 20400);
			this.suijishuaguai (15, 11800, 11900, 12000);
			this.suijishuaguai (20, 11700, 11800, 11900);
			this.suijishuaguai (25, 11700, 11800, 11900);
			this.suijishuaguai (30, 11700, 11800, 11900);
		}
		if (zu == 5212) {
			this.suijishuaguai (2, 10100, 10600, 11100);
			this.suijishuaguai (12, 20800, 20900, 21000);
			this.suijishuaguai (24, 20800, 20900, 21000);
			this.suijishuaguai (36, 20800, 20900, 21000);
			this.suijishuaguai (44, 10100, 10600, 11100);
			this.suijishuaguai (15, 11800, 11900, 12000);
			this.suijishuaguai (20, 11700, 11800, 11900);
			this.suijishuaguai (25, 11700, 11800, 11900);
		}
		if (zu == 5213) {
			this.suijishuaguai (4, 10300, 10800, 11300);
			this.suijishuaguai (15, 20800, 20900, 21000);
			this.suijishuaguai (26, 20800, 20900, 21000);
			this.suijishuaguai (36, 10300, 10800, 11300);
			this.suijishuaguai (42, 10100, 10600, 11100);
			this.suijishuaguai (15, 11800, 11900, 12000);
			this.suijishuaguai (20, 11700, 11800, 11900);
			this.suijishuaguai (25, 11700, 11800, 11900);
			this.suijishuaguai (30, 11800, 11900, 12000);
			this.suijishuaguai (35, 11700, 11800, 11900);
		}
		if (zu == 5214) {
			this.suijishuaguai (2, 10200, 10700, 11200);
			this.suijishuaguai (12, 20800, 20900, 21000);
			this.suijishuaguai (24, 20800, 20900, 21000);
			this.suijishuaguai (36, 20800, 20900, 21000);
			this.suijishuaguai (5, 11800, 11900, 12000);
			this.suijishuaguai (10, 11800, 11900, 12000);
			this.suijishuaguai (15, 11800, 11900, 12000);
			this.suijishuaguai (20, 11700, 11800, 11900);
			this.suijishuaguai (25, 11700, 11800, 11900);
			this.suijishuaguai (30, 11800, 11900, 12000);
			this.suijishuaguai (35, 11700, 11800, 11900);
		}
		if (zu == 5215) {
			this.suijishuaguai (4, 10300, 10800, 11300);
			this.suijishuaguai (14, 20800, 20900, 21000);
			this.suijishuaguai (26, 20800, 20900, 21000);
			this.suijishuaguai (34, 10300, 10800, 11300);
			this.suijishuaguai (40, 10300, 10800, 11300);
			this.suijishuaguai (15, 11800, 11900, 12000);
			this.suijishuaguai (20, 11700, 11800, 11900);
			this.suijishuaguai (25, 11700, 11800, 11900);
			this.suijishuaguai (30, 11800, 11900, 12000);
			this.suijishuaguai (35, 11700, 11800, 11900);
		}
		if (zu == 5216) {
			this.suijishuaguai (2, 21100, 21200, 21300);
			this.suijishuaguai (15, 20500, 20600, 20700);
			this.suijishuaguai (28, 21100, 21200, 21300);
			this.suijishuaguai (41, 20500, 20600, 20700);
			this.suijishuaguai (10, 11800, 11900, 12000);
			this.suijishuaguai (15, 11800, 11900, 12000);
			this.suijishuaguai (20, 11700, 11800, 11900);
			this.suijishuaguai (25, 11700, 11800, 11900);
			this.suijishuaguai (30, 11700, 11800, 11900);
		}
		if (zu == 5217) {
			this.suijishuaguai (5, 21100, 21200, 21300);
			this.suijishuaguai (19, 21100, 21200, 21300);
			this.suijishuaguai (29, 21100, 21200, 21300);
			this.suijishuaguai (41, 20500, 20600, 20700);
			this.suijishuaguai (5, 11800, 11900, 12000);
			this.suijishuaguai (10, 11800, 11900, 12000);
			this.suijishuaguai (15, 11800, 11900, 12000);
			this.suijishuaguai (20, 11700, 11800, 11900);
			this.suijishuaguai (25, 11700, 11800, 11900);
			this.suijishuaguai (30, 11700, 11800, 11900);
		}
		// 6001 and 6101 both spawn four 10600 kinds; they differ only in positions, 8 to 32
		// against 16 to 40.
		if (zu == 6001) {
			this.suijishuaguai (8, 10600, 10600, 10600);
			this.suijishuaguai (16, 10600, 10600, 10600);
			this.suijishuaguai (24, 10600, 10600, 10600);
			this.suijishuaguai (32, 10600, 10600, 10600);
		}
		if (zu == 6002) {
			this.suijishuaguai (8, 10600, 10600, 10100);
			this.suijishuaguai (16, 10700, 10700, 10200);
			this.suijishuaguai (24, 10700, 10700, 10200);
			this.suijishuaguai (32, 10600, 10100, 10100);
		}
		// All five regular picks of wave 6003 use the same 10100/10600/11100 trio.
		if (zu == 6003) {
			this.suijishuaguai (8, 10100, 10600, 11100);
			this.suijishuaguai (16, 10100, 10600, 11100);
			this.suijishuaguai (24, 10100, 10600, 11100);
			this.suijishuaguai (32, 10100, 10600, 11100);
			this.suijishuaguai (40, 10100, 10600, 11100);
			this.suijishuaguai (20, 11700, 11800, 11900);
		}
		if (zu == 6004) {
			this.suijishuaguai (8, 10200, 10700, 11200);
			this.suijishuaguai (16, 10200, 10700, 11200);
			this.suijishuaguai (24, 10200, 10700, 11200);
			this.suijishuaguai (32, 10100, 10600, 11100);
			this.suijishuaguai (18, 11800, 11900, 12000);
			this.suijishuaguai (24, 11700, 11800, 11900);
		}
		if (zu == 6005) {
			this.suijishuaguai (8, 10100, 10600, 11100);
			this.suijishuaguai (16, 10200, 10700, 11200);
			this.suijishuaguai (24, 10200, 10700, 11200);
			this.suijishuaguai (30, 10100, 10600, 11100);
			this.suijishuaguai (35, 10100, 10600, 11100);
			this.suijishuaguai (40, 10100, 10600, 11100);
			this.suijishuaguai (18, 11800, 11900, 12000);
			this.suijishuaguai (24, 11800, 11900, 12000);
			this.suijishuaguai (30, 11700, 11800, 11900);
		}
		if (zu == 6006) {
			this.suijishuaguai (8, 10100, 10600, 11100);
			this.suijishuaguai (16, 10200, 10700, 11200);
			this.suijishuaguai (24, 10200, 10700, 11200);
			this.suijishuaguai (32, 10200, 10700, 11200);
			this.suijishuaguai (40, 10100, 10600, 11100);
			this.suijishuaguai (18, 11800, 11900, 12000);
			this.suijishuaguai (24, 11700, 11800, 11900);
			this.suijishuaguai (30, 11700, 11800, 11900);
		}
		if (zu == 6007) {
			this.suijishuaguai (6, 10100, 10600, 11100);
			this.suijishuaguai (12, 10200, 10700, 11200);
			this.suijishuaguai (18, 10200, 10700, 11200);
			this.suijishuaguai (24, 10200, 10700, 11200);
			this.suijishuaguai (30, 10100, 10600, 11100);
			this.suijishuaguai (36, 10100, 10600, 11100);
			this.suijishuaguai (18, 11800, 11900, 12000);
			this.suijishuaguai (24, 11700, 11800, 11900);
			this.suijishuaguai (30, 11700, 11800, 11900);
			this.suijishuaguai (36, 11800, 11900, 12000);
		}
		if (zu == 6008) {
			this.suijishuaguai (8, 10200, 10700, 11200);
			this.suijishuaguai (16, 10200, 10700, 11200);
			this.suijishuaguai (24, 10200, 10700, 11200);
			this.suijishuaguai (32, 10200, 10700, 11200);
			this.suijishuaguai (40, 10200, 10700, 11200);
			this.suijishuaguai (18, 11800, 11900, 12000);
			this.suijishuaguai (24, 11700, 11800, 11900);
			this.suijishuaguai (30, 11700, 11800, 11900);
		}
		if (zu == 6009) {
			this.suijishuaguai (8, 10200, 10700, 11200);
			this.suijishuaguai (16, 10200, 10700, 11200);
			this.suijishuaguai (24, 10300, 10800, 11300);
			this.suijishuaguai (32, 10200, 10700, 11200);
			this.suijishuaguai (40, 10100, 10600, 11100);
			this.suijishuaguai (12, 11800, 11900, 12000);
			this.suijishuaguai (18, 11800, 11900, 12000);
			this.suijishuaguai (24, 11700, 11800, 11900);
			this.suijishuaguai (30, 11700, 11800, 11900);
		}
		if (zu == 6010) {
			this.suijishuaguai (8, 10200, 10700, 11200);
			this.suijishuaguai (16, 10300, 10800, 11300);
			this.suijishuaguai (24, 10200, 10700, 11200);
			this.suijishuaguai (32, 10300, 10800, 11300);
			this.suijishuaguai (40, 10200, 10700, 11200);
			this.suijishuaguai (18, 11800, 11900, 12000);
			this.suijishuaguai (24, 11700, 11800, 11900);
			this.suijishuaguai (30, 11700, 11800, 11900);
		}
		if (zu == 6011) {
			this.suijishuaguai (8, 10300, 10800, 11300);
			this.suijishuaguai (16, 10300, 10800, 11300);
			this.suijishuaguai (24, 10300, 10800, 11300);
			this.suijishuaguai (32, 10300, 10800, 11300);
			this.suijishuaguai (10, 11800, 11900, 12000);
			this.suijishuaguai (15, 11800, 11900, 12000);
			this.suijishuaguai (20, 11700, 11800, 11900);
			this.suijishuaguai (25, 11700, 11800, 11900);
			this.suijishuaguai (30, 11700, 11800, 11900);
			this.suijishuaguai (35, 11800, 11900, 12000);
		}
		if (zu == 6012) {
			this.suijishuaguai (8, 10100, 10600, 11100);
			this.suijishuaguai (16, 10300, 10800, 11300);
			this.suijishuaguai (24, 10300, 10800, 11300);
			this.suijishuaguai (32, 10300, 10800, 11300);
			this.suijishuaguai (40, 10100, 10600, 11100);
			this.suijishuaguai (8, 11800, 11900, 12000);
			this.suijishuaguai (13, 11800, 11900, 12000);
			this.suijishuaguai (18, 11800, 11900, 12000);
			this.suijishuaguai (23, 11700, 11800, 11900);
			this.suijishuaguai (28, 11700, 11800, 11900);
			this.suijishuaguai (33, 11700, 11800, 11900);
		}
		if (zu == 6013) {
			this.suijishuaguai (8, 10300, 10800, 11300);
			this.suijishuaguai (16, 10400, 10900, 11400);
			this.suijishuaguai (24, 10400, 10900, 11400);
			this.suijishuaguai (32, 10300, 10800, 11300);
			this.suijishuaguai (13, 11800, 11900, 12000);
			this.suijishuaguai (18, 11800, 11900, 12000);
			this.suijishuaguai (23, 11700, 11800, 11900);
			this.suijishuaguai (28, 11700, 11800, 11900);
			this.suijishuaguai (33, 11700, 11800, 11900);
		}
		if (zu == 6014) {
			this.suijishuaguai (8, 10200, 10700, 11200);
			this.suijishuaguai (16, 10400, 10900, 11400);
			this.suijishuaguai (24, 10400, 10900, 11400);
			this.suijishuaguai (32, 10400, 10900, 11400);
			this.suijishuaguai (40, 10200, 10700, 11200);
			this.suijishuaguai (18, 11800, 11900, 12000);
			this.suijishuaguai (23, 11700, 11800, 11900);
			this.suijishuaguai (28, 11700, 11800, 11900);
		}
		if (zu == 6015) {
			this.suijishuaguai (8, 10200, 10700, 11200);
			this.suijishuaguai (16, 10300, 10800, 11300);
			this.suijishuaguai (24, 10500, 11000, 11500);
			this.suijishuaguai (32, 10300, 10800, 11300);
			this.suijishuaguai (40, 10100, 10600, 11100);
			this.suijishuaguai (13, 11800, 11900, 12000);
			this.suijishuaguai (18, 11800, 11900, 12000);
			this.suijishuaguai (23, 11700, 11800, 11900);
			this.suijishuaguai (28, 11700, 11800, 11900);
			this.suijishuaguai (33, 11700, 11800, 11900);
		}
		if (zu == 6016) {
			this.suijishuaguai (8, 10400, 10900, 11400);
			this.suijishuaguai (16, 10500, 11000, 11500);
			this.suijishuaguai (24, 10500, 11000, 11500);
			this.suijishuaguai (32, 10400, 10900, 11400);
			this.suijishuaguai (13, 11800, 11900, 12000);
			this.suijishuaguai (18, 11800, 11900, 12000);
			this.suijishuaguai (23, 11700, 11800, 11900);
			this.suijishuaguai (28, 11700, 11800, 11900);
		}
		if (zu == 6017) {
			this.suijishuaguai (8, 10300, 10800, 11300);
			this.suijishuaguai (16, 10500, 11000, 11500);
			this.suijishuaguai (24, 10500, 11000, 11500);
			this.suijishuaguai (32, 10300, 10800, 11300);
			this.suijishuaguai (40, 10100, 10600, 11100);
			this.suijishuaguai (13, 11800, 11900, 12000);
			this.suijishuaguai (18, 11800, 11900, 12000);
			this.suijishuaguai (23, 11700, 11800, 11900);
			this.suijishuaguai (28, 11700, 11800, 11900);
			this.suijishuaguai (33, 11700, 11800, 11900);
		}
		if (zu == 6101) {
			this.suijishuaguai (16, 10600, 10600, 10600);
			this.suijishuaguai (24, 10600, 10600, 10600);
			this.suijishuaguai (32, 10600, 10600, 10600);
			this.suijishuaguai (40, 10600, 10600, 10600);
		}
		if (zu == 6102) {
			this.suijishuaguai (8, 10700, 10700, 10200);
			this.suijishuaguai (16, 10600, 10100, 10100);
			this.suijishuaguai (24, 10700, 10700, 10200);
			this.suijishuaguai (32, 10600, 10100, 10100);
		}
		if (zu == 6103) {
			this.suijishuaguai (8, 10200, 10700, 11200);
			this.suijishuaguai (16, 10200, 10700, 11200);
			this.suijishuaguai (24, 10200, 10700, 11200);
			this.suijishuaguai (32, 10100, 10600, 11100);
			this.suijishuaguai (16, 11700, 11800, 11900);
		}
		if (zu == 6104) {
			this.suijishuaguai (8, 10200, 10700, 11200);
			this.suijishuaguai (16, 10300, 10800, 11200);
			this.suijishuaguai (24, 10200, 10700, 11200);
			this.suijishuaguai (32, 10100, 10600, 11100);
			this.suijishuaguai (20, 11800, 11900, 12000);
			this.suijishuaguai (26, 11700, 11800, 11900);
		}
		if (zu == 6105) {
			this.suijishuaguai (8, 10200, 10700, 11200);
			this.suijishuaguai (16, 10300, 10800, 11300);
			this.suijishuaguai (24, 10200, 10700, 11200);
			this.suijishuaguai (32, 10200, 10700, 11200);
			this.suijishuaguai (40, 10200, 10700, 11200);
			this.suijishuaguai (18, 11800, 11900, 12000);
			this.suijishuaguai (24, 11800, 11900, 12000);
			this.suijishuaguai (30, 11700, 11800, 11900);
		}
		if (zu == 6106) {
			this.suijishuaguai (8, 10100, 10600, 11100);
			this.suijishuaguai (16, 10200, 10700, 11200);
			this.suijishuaguai (24, 10300, 10800, 11300);
			this.suijishuaguai (32, 10100, 10600, 11100);
			this.suijishuaguai (40, 10100, 10600, 11100);
			this.suijishuaguai (18, 11800, 11900, 12000);
			this.suijishuaguai (24, 11700, 11800, 11900);
			this.suijishuaguai (30, 11700, 11800, 11900);
		}
		if (zu == 6107) {
			this.suijishuaguai (6, 10100, 10600, 11100);
			this.suijishuaguai (16, 10200, 10700, 11200);
			this.suijishuaguai (24, 10300, 10800, 11300);
			this.suijishuaguai (32, 10200, 10700, 11200);
			this.suijishuaguai (40, 10100, 10600, 11100);
			this.suijishuaguai (16, 11700, 11800, 11900);
			this.suijishuaguai (22, 11700, 11800, 11900);
			this.suijishuaguai (28, 11800, 11900, 12000);
		}
		if (zu == 6108) {
			this.suijishuaguai (8, 10100, 10600, 11100);
			this.suijishuaguai (16, 10400, 10900, 11400);
			this.suijishuaguai (24, 10100, 10600, 11100);
			this.suijishuaguai (32, 10200, 10700, 11200);
			this.suijishuaguai (40, 10100, 10600, 11100);
			this.suijishuaguai (10, 11800, 11900, 12000);
			this.suijishuaguai (16, 11800, 11900, 12000);
			this.suijishuaguai (22, 11700, 11800, 11900);
			this.suijishuaguai (28, 11700, 11800, 11900);
		}
		if (zu == 6109) {
			this.suijishuaguai (8, 10400, 10900, 11400);
			this.suijishuaguai (16, 10300, 10800, 11300);
			this.suijishuaguai (24, 10300, 10800, 11300);
			this.suijishuaguai (32, 10100, 10600, 11100);
			this.suijishuaguai (40, 10100, 10600, 11100);
			this.suijishuaguai (12, 11800, 11900, 12000);
			this.suijishuaguai (18, 11800, 11900, 12000);
			this.suijishuaguai (24, 11700, 11800, 11900);
		}
		if (zu == 6110) {
			this.suijishuaguai (8, 10200, 10700, 11200);
			this.suijishuaguai (16, 10300, 10800, 11300);
			this.suijishuaguai (24, 10300, 10800, 11300);
			this.suijishuaguai (32, 10300, 10800, 11300);
			this.suijishuaguai (40, 10200, 10700, 11200);
			this.suijishuaguai (12, 11800, 11900, 12000);
			this.suijishuaguai (18, 11800, 11900, 12000);
			this.suijishuaguai (24, 11700, 11800, 11900);
			this.suijishuaguai (30, 11700, 11800, 11900);
		}
		if (zu == 6111) {
			this.suijishuaguai (8, 10200, 10700, 11200);
			this.suijishuaguai (16, 10200, 10700, 11200);
			this.suijishuaguai (24, 10200, 10700, 11200);
			this.suijishuaguai (32, 10200, 10700, 11200);
			this.suijishuaguai (40, 10200, 10700, 11200);
			this.suijishuaguai (10, 11800, 11900, 12000);
			this.suijishuaguai (15, 11800, 11900, 12000);
			this.suijishuaguai (20, 11700, 11800, 11900);
			this.suijishuaguai (25, 11700, 11800, 11900);
			this.suijishuaguai (30, 11700, 11800, 11900);
			this.suijishuaguai (35, 11800, 11900, 12000);
		}
		if (zu == 6112) {
			// Calls need not follow position order; the order here is the order in which
			// fashezidan is called, not the order along the position axis.
			this.suijishuaguai (16, 10100, 10600, 11100);
			this.suijishuaguai (8, 10300, 10800, 11300);
			this.suijishuaguai (32, 10300, 10800, 11300);
			this.suijishuaguai (24, 10300, 10800, 11300);
			this.suijishuaguai (40, 10100, 10600, 11100);
			this.suijishuaguai (12, 11800, 11900, 12000);
			this.suijishuaguai (17, 11800, 11900, 12000);
			this.suijishuaguai (22, 11800, 11900, 12000);
			this.suijishuaguai (32, 11700, 11800, 11900);
			this.suijishuaguai (27, 11700, 11800, 11900);
			this.suijishuaguai (37, 11700, 11800, 11900);
		}
		if (zu == 6113) {
			this.suijishuaguai (10, 10300, 10800, 11300);
			this.suijishuaguai (20, 10400, 10900, 11400);
			this.suijishuaguai (30, 10400, 10900, 11400);
			this.suijishuaguai (40, 10300, 10800, 11300);
			this.suijishuaguai (8, 11800, 11900, 12000);
			this.suijishuaguai (16, 11800, 11900, 12000);
			this.suijishuaguai (24, 11700, 11800, 11900);
			this.suijishuaguai (32, 11700, 11800, 11900);
			this.suijishuaguai (40, 11700, 11800, 11900);
		}
		if (zu == 6114) {
			this.suijishuaguai (16, 10200, 10700, 11200);
			this.suijishuaguai (8, 10400, 10900, 11400);
			this.suijishuaguai (24, 10400, 10900, 11400);
			this.suijishuaguai (32, 10400, 10900, 11400);
			this.suijishuaguai (40, 10200, 10700, 11200);
			this.suijishuaguai (9, 11800, 11900, 12000);
			this.suijishuaguai (24, 11700, 11800, 11900);
			this.suijishuaguai (39, 11700, 11800, 11900);
		}
		if (zu == 6115) {
			this.suijishuaguai (40, 10200, 10700, 11200);
			this.suijishuaguai (16, 10300, 10800, 11300);
			this.suijishuaguai (24, 10500, 11000, 11500);
			this.suijishuaguai (32, 10300, 10800, 11300);
			this.suijishuaguai (8, 10100, 10600, 11100);
			this.suijishuaguai (8, 11800, 11900, 12000);
			this.suijishuaguai (16, 11800, 11900, 12000);
			this.suijishuaguai (24, 11700, 11800, 11900);
			this.suijishuaguai (32, 11700, 11800, 11900);
			this.suijishuaguai (40, 11700, 11800, 11900);
		}
		if (zu == 6116) {
			// Wave 6116 starts at position 40 and then goes 10, 20, 30; only the call order
			// differs from a sorted list.
			this.suijishuaguai (40, 10400, 10900, 11400);
			this.suijishuaguai (10, 10500, 11000, 11500);
			this.suijishuaguai (20, 10500, 11000, 11500);
			this.suijishuaguai (30, 10400, 10900, 11400);
			this.suijishuaguai (10, 11800, 11900, 12000);
			this.suijishuaguai (20, 11800, 11900, 12000);
			this.suijishuaguai (30, 11700, 11800, 11900);
			this.suijishuaguai (40, 11700, 11800, 11900);
		}
		if (zu == 6117) {
			this.suijishuaguai (8, 10300, 10800, 11300);
			this.suijishuaguai (40, 10500, 11000, 11500);
			this.suijishuaguai (24, 10500, 11000, 11500);
			this.suijishuaguai (32, 10300, 10800, 11300);
			this.suijishuaguai (15, 10100, 10600, 11100);
			this.suijishuaguai (8, 11800, 11900, 12000);
			this.suijishuaguai (16, 11800, 11900, 12000);
			this.suijishuaguai (24, 11700, 11800, 11900);
			this.suijishuaguai (32, 11700, 11800, 11900);
			this.suijishuaguai (40, 11700, 11800, 11900);
		}
		// Wave 6201 makes three calls, fewer than any other wave here.
		if (zu == 6201) {
			this.suijishuaguai (8, 10600, 10600, 10600);
			this.suijishuaguai (16, 10700, 10700, 10700);
			this.suijishuaguai (24, 10700, 10700, 10700);
		}
		if (zu == 6202) {
			this.suijishuaguai (8, 10700, 10700, 10200);
			this.suijishuaguai (24, 10600, 10100, 10100);
			this.suijishuaguai (16, 10700, 10700, 10200);
			this.suijishuaguai (32, 10600, 10100, 10100);
		}
		if (zu == 6203) {
			this.suijishuaguai (8, 10200, 10700, 11200);
			this.suijishuaguai (24, 10200, 10700, 11200);
			this.suijishuaguai (32, 10200, 10700, 11200);
			this.suijishuaguai (16, 10100, 10600, 11100);
			this.suijishuaguai (8, 11700, 11800, 11900);
		}
		if (zu == 6204) {
			this.suijishuaguai (24, 10200, 10700, 11200);
			// This trio mixes 10300 and 10800 from the 3.6 tier with 11200 from the 2.8 tier.
			this.suijishuaguai (32, 10300, 10800, 11200);
			this.suijishuaguai (8, 10200, 10700, 11200);
			this.suijishuaguai (16, 10100, 10600, 11100);
			this.suijishuaguai (24, 11800, 11900, 12000);
			this.suijishuaguai (16, 11700, 11800, 11900);
		}
		if (zu == 6205) {
			this.suijishuaguai (8, 10200, 10700, 11200);
			this.suijishuaguai (40, 10300, 10800, 11300);
			this.suijishuaguai (24, 10200, 10700, 11200);
			this.suijishuaguai (16, 10200, 10700, 11200);
			this.suijishuaguai (32, 10200, 10700, 11200);
			this.suijishuaguai (12, 11800, 11900, 12000);
			this.suijishuaguai (26, 11800, 11900, 12000);
			this.suijishuaguai (38, 11700, 11800, 11900);
		}
		if (zu == 6206) {
			this.suijishuaguai (8, 10100, 10600, 11100);
			this.suijishuaguai (24, 10200, 10700, 11200);
			this.suijishuaguai (16, 10300, 10800, 11300);
			this.suijishuaguai (32, 10100, 10600, 11100);
			this.suijishuaguai (40, 10100, 10600, 11100);
			this.suijishuaguai (26, 11800, 11900, 12000);
			this.suijishuaguai (12, 11700, 11800, 11900);
			this.suijishuaguai (38, 11700, 11800, 11900);
		}
		if (zu == 6207) {
			this.suijishuaguai (6, 10100, 10600, 11100);
			this.suijishuaguai (16, 10200, 10700, 11200);
			this.suijishuaguai (32, 10300, 10800, 11300);
			this.suijishuaguai (24, 10200, 10700, 11200);
			this.suijishuaguai (40, 10100, 10600, 11100);
			this.suijishuaguai (26, 11700, 11800, 11900);
			this.suijishuaguai (12, 11700, 11800, 11900);
			this.suijishuaguai (38, 11800, 11900, 12000);
		}
		if (zu == 6208) {
			this.suijishuaguai (8, 10100, 10600, 11100);
			this.suijishuaguai (16, 10400, 10900, 11400);
			this.suijishuaguai (24, 10100, 10600, 11100);
			this.suijishuaguai (32, 10200, 10700, 11200);
			this.suijishuaguai (40, 10100, 10600, 11100);
			this.suijishuaguai (10, 11800, 11900, 12000);
			this.suijishuaguai (20, 11800, 11900, 12000);
			this.suijishuaguai (30, 11700, 11800, 11900);
			this.suijishuaguai (40, 11700, 11800, 11900);
		}
		if (zu == 6209) {
			this.suijishuaguai (24, 10400, 10900, 11400);
			this.suijishuaguai (8, 10300, 10800, 11300);
			this.suijishuaguai (40, 10300, 10800, 11300);
			this.suijishuaguai (32, 10100, 10600, 11100);
			this.suijishuaguai (16, 10100, 10600, 11100);
			this.suijishuaguai (12, 11800, 11900, 12000);
			this.suijishuaguai (26, 11800, 11900, 12000);
			this.suijishuaguai (38, 11700, 11800, 11900);
		}
		if (zu == 6210) {
			this.suijishuaguai (8, 10300, 10800, 11300);
			this.suijishuaguai (32, 10300, 10800, 11300);
			this.suijishuaguai (24, 10300, 10800, 11300);
			this.suijishuaguai (16, 10200, 10700, 11200);
			this.suijishuaguai (40, 10200, 10700, 11200);
			this.suijishuaguai (20, 11800, 11900, 12000);
			this.suijishuaguai (40, 11800, 11900, 12000);
			this.suijishuaguai (10, 11700, 11800, 11900);
			this.suijishuaguai (30, 11700, 11800, 11900);
		}
		if (zu == 6211) {
			this.suijishuaguai (8, 10200, 10700, 11200);
			this.suijishuaguai (16, 10200, 10700, 11200);
			this.suijishuaguai (24, 10200, 10700, 11200);
			this.suijishuaguai (32, 10200, 10700, 11200);
			this.suijishuaguai (40, 10200, 10700, 11200);
			this.suijishuaguai (12, 11800, 11900, 12000);
			this.suijishuaguai (17, 11800, 11900, 12000);
			this.suijishuaguai (22, 11700, 11800, 11900);
			this.suijishuaguai (27, 11700, 11800, 11900);
			this.suijishuaguai (32, 11700, 11800, 11900);
			this.suijishuaguai (37, 11800, 11900, 12000);
		}
		if (zu == 6212) {
			this.suijishuaguai (40, 10100, 10600, 11100);
			this.suijishuaguai (8, 10300, 10800, 11300);
			this.suijishuaguai (32, 10300, 10800, 11300);
			this.suijishuaguai (24, 10300, 10800, 11300);
			this.suijishuaguai (16, 10100, 10600, 11100);
			this.suijishuaguai (27, 11800, 11900, 12000);
			this.suijishuaguai (37, 11800, 11900, 12000);
			this.suijishuaguai (22, 11800, 11900, 12000);
			this.suijishuaguai (32, 11700, 11800, 11900);
			this.suijishuaguai (12, 11700, 11800, 11900);
			this.suijishuaguai (17, 11700, 11800, 11900);
		}
		if (zu == 6213) {
			this.suijishuaguai (20, 10300, 10800, 11300);
			this.suijishuaguai (10, 10400, 10900, 11400);
			this.suijishuaguai (40, 10400, 10900, 11400);
			this.suijishuaguai (30, 10300, 10800, 11300);
			this.suijishuaguai (24, 11800, 11900, 12000);
			this.suijishuaguai (40, 11800, 11900, 12000);
			this.suijishuaguai (8, 11700, 11800, 11900);
			this.suijishuaguai (32, 11700, 11800, 11900);
			this.suijishuaguai (16, 11700, 11800, 11900);
		}
		if (zu == 6214) {
			this.suijishuaguai (32, 10200, 10700, 11200);
			this.suijishuaguai (8, 10400, 10900, 11400);
			this.suijishuaguai (40, 10400, 10900, 11400);
			this.suijishuaguai (16, 10400, 10900, 11400);
			this.suijishuaguai (24, 10200, 10700, 11200);
			this.suijishuaguai (24, 11800, 11900, 12000);
			this.suijishuaguai (9, 11700, 11800, 11900);
			this.suijishuaguai (39, 11700, 11800, 11900);
		}
		if (zu == 6215) {
			this.suijishuaguai (32, 10200, 10700, 11200);
			this.suijishuaguai (8, 10300, 10800, 11300);
			this.suijishuaguai (24, 10500, 11000, 11500);
			this.suijishuaguai (40, 10300, 10800, 11300);
			this.suijishuaguai (16, 10100, 10600, 11100);
			this.suijishuaguai (40, 11800, 11900, 12000);
			this.suijishuaguai (32, 11800, 11900, 12000);
			this.suijishuaguai (24, 11700, 11800, 11900);
			this.suijishuaguai (16, 11700, 11800, 11900);
			this.suijishuaguai (8, 11700, 11800, 11900);
		}
		if (zu == 6216) {
			this.suijishuaguai (30, 10400, 10900, 11400);
			this.suijishuaguai (10, 10500, 11000, 11500);
			this.suijishuaguai (40, 10500, 11000, 11500);
			this.suijishuaguai (20, 10400, 10900, 11400);
			this.suijishuaguai (40, 11800, 11900, 12000);
			this.suijishuaguai (30, 11800, 11900, 12000);
			this.suijishuaguai (20, 11700, 11800, 11900);
			this.suijishuaguai (10, 11700, 11800, 11900);
		}
		if (zu == 6217) {
			this.suijishuaguai (24, 10300, 10800, 11300);
			this.suijishuaguai (32, 10500, 11000, 11500);
			this.suijishuaguai (8, 10500, 11000, 11500);
			this.suijishuaguai (40, 10300, 10800, 11300);
			this.suijishuaguai (15, 10100, 10600, 11100);
			this.suijishuaguai (40, 11800, 11900, 12000);
			this.suijishuaguai (32, 11800, 11900, 12000);
			this.suijishuaguai (24, 11700, 11800, 11900);
			this.suijishuaguai (16, 11700, 11800, 11900);
			this.suijishuaguai (8, 11700, 11800, 11900);
		}
		// The 70xx waves use 30xxx kinds where the 50xx waves use 20xxx ones: 7001 spawns a 30100
		// at position 24 where 5001 spawns a 20100.
		if (zu == 7001) {
			this.suijishuaguai (8, 10600, 10600, 10600);
			this.suijishuaguai (16, 10600, 10600, 10600);
			this.suijishuaguai (24, 30100, 30100, 30100);
			this.suijishuaguai (32, 10600, 10600, 10600);
		}
		if (zu == 7002) {
			this.suijishuaguai (8, 10600, 10600, 10100);
			// 30200 is listed twice, so this pick yields the boss16 prefab two times in three and
			// the boss6 prefab of 30300 one time in three.
			this.suijishuaguai (16, 30200, 30200, 30300);
			this.suijishuaguai (24, 10800, 10800, 10800);
			this.suijishuaguai (32, 10600, 10100, 10100);
			this.suijishuaguai (16, 11800, 11900, 12000);
		}
		if (zu == 7003) {
			this.suijishuaguai (8, 10100, 10600, 11100);
			this.suijishuaguai (16, 30200, 30300, 30400);
			this.suijishuaguai (24, 10200, 10700, 11200);
			this.suijishuaguai (32, 10100, 10600, 11100);
			this.suijishuaguai (40, 10100, 10600, 11100);
			this.suijishuaguai (20, 11700, 11800, 11900);
		}
		if (zu == 7004) {
			this.suijishuaguai (8, 10100, 10600, 11100);
			this.suijishuaguai (16, 10200, 10700, 11200);
			this.suijishuaguai (24, 30500, 30600, 30700);
			this.suijishuaguai (32, 10100, 10600, 11100);
			this.suijishuaguai (40, 10100, 10600, 11100);
			this.suijishuaguai (18, 11800, 11900, 12000);
			this.suijishuaguai (24, 11700, 11800, 11900);
		}
		if (zu == 7005) {
			this.suijishuaguai (8, 10100, 10600, 11100);
			this.suijishuaguai (16, 30500, 30600, 30700);
			this.suijishuaguai (24, 10200, 10700, 11200);
			this.suijishuaguai (30, 10100, 10600, 11100);
			this.suijishuaguai (35, 10100, 10600, 11100);
			this.suijishuaguai (40, 10100, 10600, 11100);
			this.suijishuaguai (24, 11800, 11900, 12000);
			this.suijishuaguai (30, 11700, 11800, 11900);
		}
		if (zu == 7006) {
			this.suijishuaguai (6, 10200, 10700, 11200);
			this.suijishuaguai (14, 10200, 10700, 11200);
			this.suijishuaguai (24, 30500, 30600, 30700);
			this.suijishuaguai (34, 10200, 10700, 11200);
			this.suijishuaguai (42, 10200, 10700, 11200);
			this.suijishuaguai (18, 11800, 11900, 12000);
			this.suijishuaguai (24, 11700, 11800, 11900);
			this.suijishuaguai (30, 11700, 11800, 11900);
		}
		if (zu == 7007) {
			this.suijishuaguai (6, 10100, 10600, 11100);
			this.suijishuaguai (12, 10100, 10600, 11100);
			this.suijishuaguai (18, 10200, 10700, 11200);
			this.suijishuaguai (28, 30500, 30600, 30700);
			this.suijishuaguai (36, 10100, 10600, 11100);
			this.suijishuaguai (42, 10100, 10600, 11100);
			this.suijishuaguai (18, 11800, 11900, 12000);
			this.suijishuaguai (24, 11700, 11800, 11900);
			this.suijishuaguai (30, 11700, 11800, 11900);
			this.suijishuaguai (36, 11800, 11900, 12000);
		}
		if (zu == 7008) {
			this.suijishuaguai (6, 10200, 10700, 11200);
			this.suijishuaguai (14, 10200, 10700, 11200);
			this.suijishuaguai (24, 30800, 30900, 31000);
			this.suijishuaguai (34, 10200, 10700, 11200);
			this.suijishuaguai (42, 10200, 10700, 11200);
			this.suijishuaguai (6, 11800, 11900, 12000);
			this.suijishuaguai (12, 11800, 11900, 12000);
			this.suijishuaguai (30, 11700, 11800, 11900);
			this.suijishuaguai (36, 11700, 11800, 11900);
		}
		if (zu == 7009) {
			this.suijishuaguai (6, 10100, 10600, 11100);
			this.suijishuaguai (18, 30800, 30900, 31000);
			this.suijishuaguai (28, 30200, 30300, 30400);
			this.suijishuaguai (34, 10100, 10600, 11100);
			this.suijishuaguai (40, 10100, 10600, 11100);
			this.suijishuaguai (12, 11800, 11900, 12000);
			this.suijishuaguai (18, 11800, 11900, 12000);
			this.suijishuaguai (24, 11700, 11800, 11900);
			this.suijishuaguai (30, 11700, 11800, 11900);
			this.suijishuaguai (36, 11700, 11800, 11900);
		}
		if (zu == 7010) {
			this.suijishuaguai (4, 10100, 10600, 11100);
			this.suijishuaguai (16, 31100, 31200, 31300);
			this.suijishuaguai (24, 10100, 10600, 11100);
			this.suijishuaguai (34, 31100, 31200, 31300);
			this.suijishuaguai (42, 10100, 10600, 11100);
			this.suijishuaguai (18, 11800, 11900, 12000);
			this.suijishuaguai (24, 11700, 11800, 11900);
			this.suijishuaguai (30, 11700, 11800, 11900);
		}
		if (zu == 7011) {
			this.suijishuaguai (6, 30200, 30300, 30400);
			this.suijishuaguai (17, 30200, 30300, 30400);
			this.suijishuaguai (26, 30200, 30300, 30400);
			this.suijishuaguai (37, 30800, 30900, 31000);
			this.suijishuaguai (10, 11800, 11900, 12000);
			this.suijishuaguai (15, 11800, 11900, 12000);
			this.suijishuaguai (20, 11700, 11800, 11900);
			this.suijishuaguai (25, 11700, 11800, 11900);
		}
		if (zu == 7012) {
			this.suijishuaguai (2, 10100, 10600, 11100);
			this.suijishuaguai (12, 30800, 30900, 31000);
			this.suijishuaguai (24, 30800, 30900, 31000);
			this.suijishuaguai (36, 30800, 30900, 31000);
			this.suijishuaguai (5, 11800, 11900, 12000);
			this.suijishuaguai (10, 11800, 11900, 12000);
			this.suijishuaguai (15, 11800, 11900, 12000);
			this.suijishuaguai (20, 11700, 11800, 11900);
			this.suijishuaguai (25, 11700, 11800, 11900);
		}
		if (zu == 7013) {
			this.suijishuaguai (2, 10400, 10900, 11400);
			this.suijishuaguai (14, 30800, 30900, 31000);
			this.suijishuaguai (26, 30800, 30900, 31000);
			this.suijishuaguai (36, 10400, 10900, 11400);
			this.suijishuaguai (10, 11800, 11900, 12000);
			this.suijishuaguai (15, 11800, 11900, 12000);
			this.suijishuaguai (20, 11700, 11800, 11900);
			this.suijishuaguai (25, 11700, 11800, 11900);
			this.suijishuaguai (30, 11800, 11900, 12000);
		}
		if (zu == 7014) {
			this.suijishuaguai (2, 10200, 10700, 11200);
			this.suijishuaguai (12, 30800, 30900, 31000);
			this.suijishuaguai (24, 30800, 30900, 31000);
			// 30900 is listed twice, giving it two chances in three against 31000.
			this.suijishuaguai (36, 30900, 30900, 31000);
			this.suijishuaguai (44, 10200, 10700, 11200);
			this.suijishuaguai (10, 11800, 11900, 12000);
			this.suijishuaguai (15, 11800, 11900, 12000);
			this.suijishuaguai (20, 11700, 11800, 11900);
			this.suijishuaguai (25, 11700, 11800, 11900);
			this.suijishuaguai (30, 11800, 11900, 12000);
		}
		if (zu == 7015) {
			this.suijishuaguai (2, 10100, 10600, 11100);
			this.suijishuaguai (12, 30800, 30900, 31000);
			this.suijishuaguai (24, 31100, 31200, 31300);
			this.suijishuaguai (36, 30800, 30900, 31000);
			this.suijishuaguai (44, 10100, 10600, 11100);
			this.suijishuaguai (10, 11800, 11900, 12000);
			this.suijishuaguai (15, 11800, 11900, 12000);
			this.suijishuaguai (20, 11700, 11800, 11900);
			this.suijishuaguai (25, 11700, 11800, 11900);
			this.suijishuaguai (30, 11700, 11800, 11900);
		}
		if (zu == 7016) {
			this.suijishuaguai (1, 30500, 30600, 30700);
			this.suijishuaguai (14, 31100, 31200, 31300);
			this.suijishuaguai (27, 31100, 31200, 31300);
			this.suijishuaguai (40, 30500, 30600, 30700);
			this.suijishuaguai (10, 11800, 11900, 12000);
			this.suijishuaguai (15, 11800, 11900, 12000);
			this.suijishuaguai (20, 11700, 11800, 11900);
			this.suijishuaguai (25, 11700, 11800, 11900);
			this.suijishuaguai (30, 11700, 11800, 11900);
		}
		if (zu == 7017) {
			this.suijishuaguai (5, 30500, 30600, 30700);
			// The 314xx to 316xx kinds, with the largest factor 7.6, are reached only through this
			// wave and its twin at 2835.
			this.suijishuaguai (17, 31400, 31500, 31600);
			this.suijishuaguai (29, 31400, 31500, 31600);
			this.suijishuaguai (41, 30500, 30600, 30700);
			this.suijishuaguai (5, 11800, 11900, 12000);
			this.suijishuaguai (10, 11800, 11900, 12000);
			this.suijishuaguai (15, 11800, 11900, 12000);
			this.suijishuaguai (20, 11700, 11800, 11900);
			this.suijishuaguai (25, 11700, 11800, 11900);
			this.suijishuaguai (30, 11700, 11800, 11900);
		}
	}
	/// <summary>
	/// Picks one of three monster kinds with equal odds and spawns it through youxi.fashezidan
	/// tagged diren. Each kind fixes the prefab name, the hp factor on jishu_hp, a power factor and
	/// divisor on jichu_weili, and two numbers that vary per kind. The position value p enters as p
	/// * 20 + 1500, -p * 4 + 150 and p * 20 + 300.
	/// </summary>
	public virtual void suijishuaguai(int shuaguaiweizhi, int guaiwu0, int guaiwu1, int guaiwu2){
		int guaiwu_id = 0;
		// suiji is always 0, 1 or 2, so one of the three assignments runs; a kind id with no
		// branch below leaves the call without a spawn.
		int suiji = this.r(0, 2);
		if (suiji == 0) {
			guaiwu_id = guaiwu0;
		}
		else if (suiji == 1) {
			guaiwu_id = guaiwu1;
		}
		else if (suiji == 2) {
			guaiwu_id = guaiwu2;
		}
		// Worked example at position 8 with bianhao 1 level 1 (hp 5100, power 30): power (int)(30
		// * 2 / 2) = 30, hp 5100 * 2 = 10200, position arguments 1660, 118 and 460.
		if (guaiwu_id == 10600) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 2 / 2)), "diren", "sanxiao_zabing9", 0, 109, this.jishu_hp * 2, (shuaguaiweizhi * 20 + 1500), 90, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 90, 1, 0, 0, 0, 109, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 11100) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 2 / 4)), "diren", "sanxiao_zabing13", 0, 113, this.jishu_hp * 2, (shuaguaiweizhi * 20 + 1500), 90, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 90, 1, 0, 0, 0, 113, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 10100) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 2)), "diren", "sanxiao_zabing1", 0, 101, this.jishu_hp * 2, (shuaguaiweizhi * 20 + 1500), 90, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 90, 1, 0, 0, 0, 101, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 10700) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 2.8f / 2)), "diren", "sanxiao_zabing10", 0, 110, this.jishu_hp * 2.8f, (shuaguaiweizhi * 20 + 1500), 110, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 110, 1, 0, 0, 0, 110, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 10200) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 2.8f)), "diren", "sanxiao_zabing2", 0, 102, this.jishu_hp * 2.8f, (shuaguaiweizhi * 20 + 1500), 110, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 110, 1, 0, 0, 0, 102, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 11200) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 2.8f / 5)), "diren", "sanxiao_zabing14", 0, 114, this.jishu_hp * 2.8f, (shuaguaiweizhi * 20 + 1500), 110, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 110, 1, 0, 0, 0, 114, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 10800) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 3.6f / 2)), "diren", "sanxiao_zabing11", 0, 111, this.jishu_hp * 3.6f, (shuaguaiweizhi * 20 + 1500), 130, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 130, 1, 0, 0, 0, 111, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 10300) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 3.6f / 2)), "diren", "sanxiao_zabing3", 0, 103, this.jishu_hp * 3.6f, (shuaguaiweizhi * 20 + 1500), 130, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 130, 1, 0, 0, 0, 103, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 11300) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 3.6f / 4)), "diren", "sanxiao_zabing15", 0, 115, this.jishu_hp * 3.6f, (shuaguaiweizhi * 20 + 1500), 120, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 120, 1, 0, 0, 0, 115, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 10900) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 4.4f / 2)), "diren", "sanxiao_zabing10", 0, 110, this.jishu_hp * 4.4f, (shuaguaiweizhi * 20 + 1500), 150, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 150, 1, 0, 0, 0, 110, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 10400) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 4.4f)), "diren", "sanxiao_zabing4", 0, 104, this.jishu_hp * 4.4f, (shuaguaiweizhi * 20 + 1500), 150, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 150, 1, 0, 0, 0, 104, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 11400) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 4.4f / 5)), "diren", "sanxiao_zabing14", 0, 114, this.jishu_hp * 4.4f, (shuaguaiweizhi * 20 + 1500), 150, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 150, 1, 0, 0, 0, 114, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 11000) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 5.2f / 2)), "diren", "sanxiao_zabing9", 0, 109, this.jishu_hp * 5.2f, (shuaguaiweizhi * 20 + 1500), 170, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 170, 1, 0, 0, 0, 109, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 10500) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 5.2f / 2)), "diren", "sanxiao_zabing5", 0, 105, this.jishu_hp * 5.2f, (shuaguaiweizhi * 20 + 1500), 180, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 180, 1, 0, 0, 0, 105, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 11500) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 5.2f / 4)), "diren", "sanxiao_boss11", 0, 211, this.jishu_hp * 5.2f, (shuaguaiweizhi * 20 + 1500), 180, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 180, 1, 0, 0, 0, 211, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 11900) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 2 / 2)), "diren", "sanxiao_zabing12", 0, 112, this.jishu_hp * 0.5f, (shuaguaiweizhi * 20 + 1500), 300, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 75, 1, 0, 0, 0, 112, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 11600) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 2)), "diren", "sanxiao_zabing6", 0, 106, this.jishu_hp * 0.5f, (shuaguaiweizhi * 20 + 1500), 300, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 75, 1, 0, 0, 0, 106, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 12000) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 2 / 2)), "diren", "sanxiao_zabing12", 0, 112, this.jishu_hp * 0.5f, (shuaguaiweizhi * 20 + 1500), 300, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 75, 1, 0, 0, 0, 112, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 11700) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 2 / 2)), "diren", "sanxiao_zabing7", 0, 107, this.jishu_hp * 0.5f, (shuaguaiweizhi * 20 + 1500), 300, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 75, 1, 0, 0, 0, 106, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 12100) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 2 / 2)), "diren", "sanxiao_zabing12", 0, 112, this.jishu_hp * 0.5f, (shuaguaiweizhi * 20 + 1500), 300, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 75, 1, 0, 0, 0, 112, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 11800) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 2 / 2)), "diren", "sanxiao_zabing8", 0, 108, this.jishu_hp * 0.5f, (shuaguaiweizhi * 20 + 1500), 300, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 75, 1, 0, 0, 0, 106, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 20100) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 3.6f / 4)), "diren", "sanxiao_boss12", 0, 212, this.jishu_hp * 3.6f, (shuaguaiweizhi * 20 + 1500), 150, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 150, 1, 0, 0, 0, 212, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 20200) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 4.4f / 4)), "diren", "sanxiao_boss7", 0, 207, this.jishu_hp * 4.4f, (shuaguaiweizhi * 20 + 1500), 160, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 160, 1, 0, 0, 0, 207, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 20300) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 4.4f / 4)), "diren", "sanxiao_boss1", 0, 201, this.jishu_hp * 4.4f, (shuaguaiweizhi * 20 + 1500), 170, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 170, 1, 0, 0, 0, 201, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 20400) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 4.4f / 4)), "diren", "sanxiao_boss4", 0, 204, this.jishu_hp * 4.4f, (shuaguaiweizhi * 20 + 1500), 160, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 160, 1, 0, 0, 0, 204, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 20500) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 5.2f / 4)), "diren", "sanxiao_boss8", 0, 208, this.jishu_hp * 5.2f, (shuaguaiweizhi * 20 + 1500), 180, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 180, 1, 0, 0, 0, 208, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 20600) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 5.2f / 4)), "diren", "sanxiao_boss2", 0, 202, this.jishu_hp * 5.2f, (shuaguaiweizhi * 20 + 1500), 190, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 190, 1, 0, 0, 0, 202, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 20700) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 5.2f / 4)), "diren", "sanxiao_boss9", 0, 209, this.jishu_hp * 5.2f, (shuaguaiweizhi * 20 + 1500), 180, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 180, 1, 0, 0, 0, 209, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 20800) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 6 / 4)), "diren", "sanxiao_boss14", 0, 214, this.jishu_hp * 6f, (shuaguaiweizhi * 20 + 1500), 200, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 200, 1, 0, 0, 0, 214, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 20900) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 6 / 4)), "diren", "sanxiao_boss10", 0, 210, this.jishu_hp * 6f, (shuaguaiweizhi * 20 + 1500), 210, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 210, 1, 0, 0, 0, 210, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 21000) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 6 / 4)), "diren", "sanxiao_boss11", 0, 211, this.jishu_hp * 6f, (shuaguaiweizhi * 20 + 1500), 210, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 210, 1, 0, 0, 0, 211, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 21100) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 6.8f / 4)), "diren", "sanxiao_boss15", 0, 215, this.jishu_hp * 6.8f, (shuaguaiweizhi * 20 + 1500), 220, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 220, 1, 0, 0, 0, 215, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 21200) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 6.8f / 4)), "diren", "sanxiao_boss5", 0, 205, this.jishu_hp * 6.8f, (shuaguaiweizhi * 20 + 1500), 230, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 230, 1, 0, 0, 0, 205, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 21300) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 6.8f / 4)), "diren", "sanxiao_boss13", 0, 213, this.jishu_hp * 6.8f, (shuaguaiweizhi * 20 + 1500), 220, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 220, 1, 0, 0, 0, 213, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 21400) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 7.6f / 4)), "diren", "sanxiao_boss16", 0, 216, this.jishu_hp * 7.6f, (shuaguaiweizhi * 20 + 1500), 260, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 260, 1, 0, 0, 0, 216, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 21500) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 7.6f / 4)), "diren", "sanxiao_boss6", 0, 206, this.jishu_hp * 7.6f, (shuaguaiweizhi * 20 + 1500), 270, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 270, 1, 0, 0, 0, 206, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 21600) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 7.6f / 4)), "diren", "sanxiao_boss3", 0, 203, this.jishu_hp * 7.6f, (shuaguaiweizhi * 20 + 1500), 260, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 260, 1, 0, 0, 0, 203, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 30100) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 3.6f / 4)), "diren", "sanxiao_boss6", 0, 206, this.jishu_hp * 3.6f, (shuaguaiweizhi * 20 + 1500), 150, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 150, 1, 0, 0, 0, 206, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 30200) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 4.4f / 4)), "diren", "sanxiao_boss16", 0, 216, this.jishu_hp * 4.4f, (shuaguaiweizhi * 20 + 1500), 160, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 160, 1, 0, 0, 0, 216, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 30300) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 4.4f / 4)), "diren", "sanxiao_boss6", 0, 206, this.jishu_hp * 4.4f, (shuaguaiweizhi * 20 + 1500), 170, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 170, 1, 0, 0, 0, 206, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 30400) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 4.4f / 4)), "diren", "sanxiao_boss3", 0, 203, this.jishu_hp * 4.4f, (shuaguaiweizhi * 20 + 1500), 160, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 160, 1, 0, 0, 0, 203, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 30500) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 5.2f / 4)), "diren", "sanxiao_boss16", 0, 216, this.jishu_hp * 5.2f, (shuaguaiweizhi * 20 + 1500), 180, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 180, 1, 0, 0, 0, 216, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 30600) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 5.2f / 4)), "diren", "sanxiao_boss6", 0, 206, this.jishu_hp * 5.2f, (shuaguaiweizhi * 20 + 1500), 190, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 190, 1, 0, 0, 0, 206, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 30700) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 5.2f / 4)), "diren", "sanxiao_boss3", 0, 203, this.jishu_hp * 5.2f, (shuaguaiweizhi * 20 + 1500), 180, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 180, 1, 0, 0, 0, 203, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 30800) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 6 / 4)), "diren", "sanxiao_boss16", 0, 216, this.jishu_hp * 6f, (shuaguaiweizhi * 20 + 1500), 200, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 200, 1, 0, 0, 0, 216, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 30900) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 6 / 4)), "diren", "sanxiao_boss6", 0, 206, this.jishu_hp * 6f, (shuaguaiweizhi * 20 + 1500), 210, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 210, 1, 0, 0, 0, 206, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 31000) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 6 / 4)), "diren", "sanxiao_boss3", 0, 203, this.jishu_hp * 6f, (shuaguaiweizhi * 20 + 1500), 200, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 200, 1, 0, 0, 0, 203, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 31100) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 6.8f / 4)), "diren", "sanxiao_boss16", 0, 216, this.jishu_hp * 6.8f, (shuaguaiweizhi * 20 + 1500), 220, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 220, 1, 0, 0, 0, 216, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 31200) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 6.8f / 4)), "diren", "sanxiao_boss6", 0, 206, this.jishu_hp * 6.8f, (shuaguaiweizhi * 20 + 1500), 230, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 230, 1, 0, 0, 0, 206, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 31300) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 6.8f / 4)), "diren", "sanxiao_boss3", 0, 203, this.jishu_hp * 6.8f, (shuaguaiweizhi * 20 + 1500), 220, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 220, 1, 0, 0, 0, 203, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 31400) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 7.6f / 4)), "diren", "sanxiao_boss16", 0, 216, this.jishu_hp * 7.6f, (shuaguaiweizhi * 20 + 1500), 260, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 260, 1, 0, 0, 0, 216, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 31500) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 7.6f / 4)), "diren", "sanxiao_boss6", 0, 206, this.jishu_hp * 7.6f, (shuaguaiweizhi * 20 + 1500), 270, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 270, 1, 0, 0, 0, 206, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
		else if (guaiwu_id == 31600) {
			this.youxi.fashezidan(((int)(this.jichu_weili * 7.6f / 4)), "diren", "sanxiao_boss3", 0, 203, this.jishu_hp * 7.6f, (shuaguaiweizhi * 20 + 1500), 260, (-shuaguaiweizhi * 4 + 150), 1, 0, 0, 0, 5.1212f, 0, 0, 0, 0, 0, 260, 1, 0, 0, 0, 203, 0, 0, 0, 0, 0, "wu", shuaguaiweizhi * 20 + 300, 0, 0, 0, 0, 1, 0, 0, 0);
		}
	}
	/// <summary>
	/// Fills the current ring slot with a fresh scene at horizontal slot weizhi: any previous
	/// occupant is destroyed, prefab changjing/changjing_N from suijifangjian is instantiated,
	/// placed at x = weizhi * 2000 and z = 220, parented under chanjing_all, and the slot index
	/// advances. With three slots, three calls refill the whole ring, as jinruzhandou does.
	/// </summary>
	public virtual void shuachuchangjing(int weizhi){
		// Unity's overloaded null test also reports a destroyed object as null once the
		// destruction has taken effect at the end of a frame, so slots cleared by qingchuchangjing
		// are then skipped here.
		if (this.changjingliebiao [this.dangqianchangjing] != null) {
			UnityEngine.Object.Destroy (this.changjingliebiao [this.dangqianchangjing], 0);
		}
		// Resources.Load looks the path up inside a Resources folder; the loaded prefab is
		// instantiated at this component's position with no rotation and moved below.
		this.changjingliebiao [this.dangqianchangjing] = (GameObject)UnityEngine.Object.Instantiate (Resources.Load ("changjing/" + this.suijifangjian (weizhi), typeof(GameObject)), base.transform.position, Quaternion.identity);
		Vector3 changjing_pos = this.changjingliebiao [this.dangqianchangjing].transform.position;
		// weizhi 0, 1 and 2 give x 0, 2000 and 4000, so neighbouring scenes are 2000 units apart.
		changjing_pos.x = weizhi * 2000;
		this.changjingliebiao [this.dangqianchangjing].transform.position = changjing_pos;
		Vector3 changjing_pos2 = this.changjingliebiao [this.dangqianchangjing].transform.position;
		// z is set to 220 for every scene, whatever depth this component itself has.
		changjing_pos2.z = 220;
		this.changjingliebiao [this.dangqianchangjing].transform.position = changjing_pos2;
		// Assigning transform.parent keeps the world position; jinruzhandou moves chanjing_all to
		// x 0 first, so these world positions become the offsets inside the container.
		this.changjingliebiao [this.dangqianchangjing].transform.parent = GameObject.Find("chanjing_all").transform;
		this.dangqianchangjing++;
		// The wrap keeps the index inside the array: after slot 2 of 3 the next call overwrites
		// slot 0 again.
		if (this.dangqianchangjing >= this.changjingshuliang) {
			this.dangqianchangjing = 0;
		}
	}
	/// <summary>
	/// Maps youxi.jinengshu.ditudengji to a scene name: half the level in integer division, raised
	/// to at least 1, and random in 1 to 11 when above 11. Level 7 gives changjing_3, level 1 gives
	/// 0 raised to changjing_1, level 30 gives 15 and thus a random scene.
	/// </summary>
	public virtual string suijifangjian(int weizhi){
		int changjing_bianhao = this.youxi.jinengshu.ditudengji / 2;
		if (changjing_bianhao < 1) {
			changjing_bianhao = 1;
		}
		if (changjing_bianhao > 11) {
			changjing_bianhao = this.r(1, 11);
		}
		return "changjing_" + changjing_bianhao;
	}
	/// <summary>
	/// Draws a category 1 to 7 from percentage weights gailv1 to gailv7, or 0 when no draw hits.
	/// Each step draws over the range left after the earlier weights, so while the weights sum to
	/// at most 100 each category's overall chance equals its own weight: with 10 and 20, category 1
	/// is 10 percent and category 2 is 0.9 * 20 / 90 = 20 percent.
	/// </summary>
	public virtual int chouqian(float gailv1, float gailv2, float gailv3, float gailv4, float gailv5, float gailv6, float gailv7){
		if (UnityEngine.Random.Range(0f, 100f) < gailv1) {
			return 1;
		}
		if (UnityEngine.Random.Range(0f, 100f - gailv1) < gailv2) {
			return 2;
		}
		if (UnityEngine.Random.Range(0f, 100f - gailv1 - gailv2) < gailv3) {
			return 3;
		}
		if (UnityEngine.Random.Range(0f, 100f - gailv1 - gailv2 - gailv3) < gailv4) {
			return 4;
		}
		if (UnityEngine.Random.Range(0f, 100f - gailv1 - gailv2 - gailv3 - gailv4) < gailv5) {
			return 5;
		}
		if (UnityEngine.Random.Range(0f, 100f - gailv1 - gailv2 - gailv3 - gailv4 - gailv5) < gailv6) {
			return 6;
		}
		if (UnityEngine.Random.Range(0f, 100f - gailv1 - gailv2 - gailv3 - gailv4 - gailv5 - gailv6) < gailv7) {
			return 7;
		}
		// Reached when every draw misses; with weights summing to 60 that happens 40 percent of
		// the time.
		return 0;
	}
	/// <summary>
	/// Destroys every ring slot and restarts the index at 0; the entries are not set to null,
	/// Unity's null test reports them as null once destroyed. Before Main changjingshuliang is 0,
	/// so the loop does nothing.
	/// </summary>
	public virtual void qingchuchangjing(){
		for (int i = 0; i < this.changjingshuliang; i++) {
			UnityEngine.Object.Destroy (this.changjingliebiao [i], 0);
		}
		this.dangqianchangjing = 0;
	}
	/// <summary>
	/// Fires one effect shot per frame while jiguangshuliang is positive, using prefab 2105_texiao1
	/// to 2105_texiao4 chosen by r(1, 4), tagged zidan, with several arguments drawn afresh per
	/// shot from 300..1150, 40..65 and 1000..1500.
	/// </summary>
	public virtual void jiguang(){
		if (this.jiguangshuliang <= 0) {
			return;
		}
		this.youxi.fashezidan(1000, "zidan", "2105_texiao" + this.r(1, 4), 0, 0, 30, this.r(300, 1150), 800, 0, 1, 180, 999, 0, 0, 0, 0, 0, 0, 0, this.r(40, 65), this.r(1000, 1500), -1.7f, 999, 0, 0, 0, 0, -1, 0, 0, "wu", 0, 0, 0, 0, 0, 1, 0, 0, 0);
		// One shot per unpaused frame: a count of 5 yields five shots on five consecutive frames,
		// unless the victory path returns early in one of them.
		this.jiguangshuliang--;
	}
	/// <summary>
	/// Fires one 4001_texiao2 shot per frame while daodanshuliang is positive, with one argument
	/// drawn by r(100, 400) and another by r(-80, -100).
	/// </summary>
	public virtual void daodan(){
		if (this.daodanshuliang <= 0) {
			return;
		}
		this.youxi.fashezidan(2000, "zidan", "4001_texiao2", 0, 4001, 150, -300, this.r(100, 400), 0, 1, this.r(-80, -100), 0, 0, 5, 0.5f, 0, 0, 0, 0, 35, 1, 0, 0, 4002, 0, 0, 0, -1, 0, 0, "wu", 0, 0, 0, 0, 0, 1, 0, 0, 0);
		// Counts down like jiguangshuliang, one per shot.
		this.daodanshuliang--;
	}
	/// <summary>
	/// Starts a fight on map block fangkuai_id with wave family bianhao: clears the emitter counts,
	/// builds the wave and scaling from the current map level, unpauses, refills the block stock,
	/// switches music, lifts any member at 0 hp or below to 1, lays out three scenes and enters
	/// qiehuanchangjing so the next frames scroll in and spawn slot 0.
	/// </summary>
	public virtual void jinruzhandou(int bianhao, long fangkuai_id){
		this.youxi.guaiwu_bunenggongji = 0;
		this.daodanshuliang = 0;
		this.jiguangshuliang = 0;
		// The parameter has the same name as the field, so this. is needed to store it for
		// tuichuzhandou.
		this.fangkuai_id = fangkuai_id;
		// Runs before dangqian_guanka is zeroed and before the next Update, since the first scroll
		// frame reads slot 0 of guanka_liebiao and both scaling fields.
		this.chansheng_guanka(this.youxi.jinengshu.ditudengji, bianhao);
		this.youxi.zanting = false;
		// The stock grows by 3 per level above 1: level 1 gives 50, level 10 gives 77, level 99
		// gives 344.
		this.youxi.fangkuaiyouxi.fangkuai_kucun = 50 + 3 * (this.youxi.jinengshu.ditudengji - 1);
		this.youxi.qiehuanbgm(2);
		// Members at 0 hp or below come back with 1, so none starts the fight with no hp; members
		// above 0 keep their value.
		if (!(this.youxi.p_shuxing [0].hp > 0)) {
			this.youxi.p_shuxing [0].hp = 1;
		}
		if (!(this.youxi.p_shuxing [1].hp > 0)) {
			this.youxi.p_shuxing [1].hp = 1;
		}
		if (!(this.youxi.p_shuxing [2].hp > 0)) {
			this.youxi.p_shuxing [2].hp = 1;
		}
		if (!(this.youxi.p_shuxing [3].hp > 0)) {
			this.youxi.p_shuxing [3].hp = 1;
		}
		// Starting in qiehuanchangjing with progress 0 means the first guankayunxing call spawns
		// the wave.
		this.zhuangtai = "qiehuanchangjing";
		this.qiehuanchangjing_jindu = 0;
		// chanjing_all goes to x 0 before the scenes are parented, so their offsets inside it come
		// out as 0, 2000 and 4000.
		Vector3 changjing_weizhi = GameObject.Find ("chanjing_all").transform.position;
		changjing_weizhi.x = 0;
		GameObject.Find ("chanjing_all").transform.position = changjing_weizhi;
		this.shuachuchangjing(0);
		this.shuachuchangjing(1);
		this.shuachuchangjing(2);
		Vector3 changjing_weizhi2 = GameObject.Find ("chanjing_all").transform.position;
		// After the layout the container starts 1000 units left of where the scenes were placed,
		// and the scroll moves it further left from there.
		changjing_weizhi2.x = -1000;
		GameObject.Find ("chanjing_all").transform.position = changjing_weizhi2;
		// Zeroed after chansheng_guanka so the first spawn reads slot 0, the only slot
		// chansheng_guanka writes.
		this.dangqian_guanka = 0;
		this.youxi.uigongneng.zhixing("jinruzhandou");
	}
	/// <summary>
	/// Ends a won fight: pauses, switches music back, clears the field through qingkong, banks the
	/// fight score, resets the four characters and shows the victory window, then calls a reward
	/// method by name on its jiesuan_shengli_jiaoben component according to fangkuai_id. Ids other
	/// than 500 to 1200 in steps of 100 get no reward call.
	/// </summary>
	public virtual void tuichuzhandou(){
		this.youxi.zanting = true;
		this.youxi.qiehuanbgm(1);
		this.youxi.qingkong();
		// The score is added before zhandoudefen is zeroed; in the reverse order nothing would be
		// banked.
		this.youxi.jilu.jilu_defen = (long)(this.youxi.jilu.jilu_defen + this.youxi.zhandoudefen);
		this.youxi.zhandoudefen = 0;
		this.youxi.p_shuxing [0].juese_chongzhi2();
		this.youxi.p_shuxing [1].juese_chongzhi2();
		this.youxi.p_shuxing [2].juese_chongzhi2();
		this.youxi.p_shuxing [3].juese_chongzhi2();
		// youxijiesu has no branch in guankayunxing and zanting is already set, so the stage stays
		// idle until jinruzhandou or zantingtuichu changes it.
		this.zhuangtai = "youxijiesu";
		this.youxi.uigongneng.zhixing("xianshi_zhandoushengli_chuangkou");
		// The reward methods are reached through UnityRuntimeServices.Invoke with a string name,
		// so renaming a method on jiesuan_shengli_jiaoben shows up only at run time, not when
		// compiling.
		if (this.fangkuai_id == 500) {
			UnityRuntimeServices.Invoke(this.youxi.uigongneng.zhandoushengli_chuangkou.GetComponent("jiesuan_shengli_jiaoben"), "shuachu_wuqi", new object[0], typeof(UnityEngine.MonoBehaviour));
		}
		else {
			if (this.fangkuai_id == 600) {
				UnityRuntimeServices.Invoke(this.youxi.uigongneng.zhandoushengli_chuangkou.GetComponent("jiesuan_shengli_jiaoben"), "shauchu_hujia", new object[0], typeof(UnityEngine.MonoBehaviour));
			}
			else {
				if (this.fangkuai_id == 700) {
					UnityRuntimeServices.Invoke(this.youxi.uigongneng.zhandoushengli_chuangkou.GetComponent("jiesuan_shengli_jiaoben"), "gaoji_daoju", new object[0], typeof(UnityEngine.MonoBehaviour));
				}
				else {
					// 800 and 1000 both call zhudong_2.
					if (this.fangkuai_id == 800) {
						UnityRuntimeServices.Invoke(this.youxi.uigongneng.zhandoushengli_chuangkou.GetComponent("jiesuan_shengli_jiaoben"), "zhudong_2", new object[0], typeof(UnityEngine.MonoBehaviour));
					}
					else {
						// 900 is the only id that calls beidong_suiji.
						if (this.fangkuai_id == 900) {
							UnityRuntimeServices.Invoke(this.youxi.uigongneng.zhandoushengli_chuangkou.GetComponent("jiesuan_shengli_jiaoben"), "beidong_suiji", new object[0], typeof(UnityEngine.MonoBehaviour));
						}
						else {
							if (this.fangkuai_id == 1000) {
								UnityRuntimeServices.Invoke(this.youxi.uigongneng.zhandoushengli_chuangkou.GetComponent("jiesuan_shengli_jiaoben"), "zhudong_2", new object[0], typeof(UnityEngine.MonoBehaviour));
							}
							else {
								// 1100 and 1200 share ewai_shuxing and differ only in its
								// argument, 0 or 1.
								if (this.fangkuai_id == 1100) {
									UnityRuntimeServices.Invoke(this.youxi.uigongneng.zhandoushengli_chuangkou.GetComponent("jiesuan_shengli_jiaoben"), "ewai_shuxing", new object[] { 0 }, typeof(UnityEngine.MonoBehaviour));
								}
								else {
									if (this.fangkuai_id == 1200) {
										UnityRuntimeServices.Invoke(this.youxi.uigongneng.zhandoushengli_chuangkou.GetComponent("jiesuan_shengli_jiaoben"), "ewai_shuxing", new object[] { 1 }, typeof(UnityEngine.MonoBehaviour));
									}
								}
							}
						}
					}
				}
			}
		}
		// Both exit paths end by notifying guaiwu_duihua, after the state and UI changes above.
		this.guaiwu_duihua.tuichu_zhandou();
	}
	/// <summary>
	/// Leaves a fight from the pause path without reward: the score is dropped, not banked, the
	/// characters reset, and the stage returns to daiji. If the stage is later unpaused while still
	/// in daiji, guankayunxing moves straight into zhandouzhong.
	/// </summary>
	public virtual void zantingtuichu(){
		this.youxi.zanting = true;
		// Zeroed before any other step, so nothing reaches jilu_defen on this path.
		this.youxi.zhandoudefen = 0;
		this.youxi.qiehuanbgm(1);
		this.youxi.qingkong();
		this.youxi.p_shuxing [0].juese_chongzhi2();
		this.youxi.p_shuxing [1].juese_chongzhi2();
		this.youxi.p_shuxing [2].juese_chongzhi2();
		this.youxi.p_shuxing [3].juese_chongzhi2();
		this.guaiwu_duihua.tuichu_zhandou();
		// Shows the jinru_saoleijiemian screen instead of the victory window.
		this.youxi.uigongneng.zhixing("jinru_saoleijiemian");
		this.zhuangtai = "daiji";
	}
	/// <summary>
	/// Looks up the youxi, fangkuaiyouxi and guaiwuduihua components and the juese0 object by name,
	/// then sizes the scene ring; the stage methods all rely on these, so this has to run before
	/// them. GameObject.Find returns null for a missing name, and the GetComponent call on it then
	/// throws.
	/// </summary>
	public virtual void Main() {
		this.youxi = (youxi_jiaoben)GameObject.Find("youxi").GetComponent("youxi_jiaoben");
		this.fangkuaiyouxi = (fangkuaiyouxi_jiaoben)GameObject.Find("fangkuaiyouxi").GetComponent("fangkuaiyouxi_jiaoben");
		this.guaiwu_duihua = (guaiwuduihua_jiaoben)GameObject.Find("guaiwuduihua").GetComponent("guaiwuduihua_jiaoben");
		this.p1 = GameObject.Find("juese0");
		this.zhuangtai = "daiji";
		// Seeds five wave slots with 0; 0 matches no wave in shuaguai, so a slot never written by
		// chansheng_guanka spawns nothing.
		this.guanka_liebiao[0] = 0;
		this.guanka_liebiao[1] = 0;
		this.guanka_liebiao[2] = 0;
		this.guanka_liebiao[3] = 0;
		this.guanka_liebiao[4] = 0;
		// changjingshuliang is set before the array is sized and is the bound shuachuchangjing and
		// qingchuchangjing use for the ring.
		this.changjingshuliang = 3;
		this.changjingliebiao = new GameObject[this.changjingshuliang];
		// Both emitter counts start at 0, so jiguang and daodan fire nothing until something sets
		// a positive count.
		this.jiguangshuliang = 0;
		this.daodanshuliang = 0;
	}
}
