/*
 * Drives one flying unit in one of two modes chosen by lei. In the attack run, gongji arms it and
 * yunxing eases it toward a waiting x, starts an attack animation, then accelerates right while
 * spawning effects and bullets. In the heal run, zhiliao_xingwei arms it and yunxing2 eases it
 * toward a chosen player, adds hp to that player, then accelerates left. Update runs the active
 * mode each frame unless youxi.zanting is set, and xiaoshi parks the unit and disarms it. Main
 * fills in youxi, which Update and both runs read, so it has to have run first.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class liaoji3_jiaoben : MonoBehaviour {
    public youxi_jiaoben youxi;
    public caizhi_jiaoben caizhiqiu;
    public juese_jiaoben p1shuxing;
    public int lei;
    public float xx;
    public float yy;
    public float dengdai_x;
    public bool cunzai;
    public GameObject mubiao;
    public GameObject gengsuimubiao;
    public int zhenshu;
    public int zhiliaoduixiang;
    public int zhiliaoqiangdu;
    public float gongjiqiangdu;
    public float suijiweizhi_x;
    public float suijiweizhi_y;
    public int zhiliao;
    public int chong;
    public int gongji_cd;
    public int fangxiang;
    public int zhiliao_suijizhi;
    public Animation donghua;
    public string dangqiandonghua;
    public int bofangcishu;
    public GameObject tuxing;
    public string zhuangtai;
    public bool fanhui;
    public AudioSource liaoji_yinxiao;
    public float dangqian_donghuasudu;
    public float juli;
    public float dangqianjuli;

    /// <summary>
    /// Distances start at a huge sentinel so that any real distance measured by miaozhun is
    /// smaller.
    /// </summary>
    public liaoji3_jiaoben() {
        juli = 999999999;
        dangqianjuli = 999999999;
    }

    /// <summary>
    /// Nudging normalizedTime off zero keeps Update's zero test from replaying the clip on the same
    /// frame it starts.
    /// </summary>
    public virtual void bofang(string id, int cishu) {
        bofangcishu = cishu;
        dangqiandonghua = id;
        donghua.Play(id);
        donghua[dangqiandonghua].normalizedTime = 0.0001f;
    }

    [DuckTyped]
    public virtual object uu(object a, object b) {
        return RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Multiply", a, 10000), b);
    }

    /// <summary>
    /// Random.Range on ints excludes its max, so the +1 makes r2 inclusive: r(0, 1) returns 0 or 1.
    /// </summary>
    public virtual int r(int r1, int r2) {
        return UnityEngine.Random.Range(r1, r2 + 1);
    }

    public virtual float px() {
        return transform.position.x;
    }

    public virtual float py() {
        return transform.position.y;
    }

    public virtual float pz() {
        return transform.position.z;
    }

    /// <summary>
    /// Picks one of two clips with equal odds and loads it from Resources on every call.
    /// </summary>
    public virtual void bofang_liaojiyinxiao() {
        if (r(0, 1) == 0) liaoji_yinxiao.clip = (AudioClip)Resources.Load("yinxiao/jueseduihua/jiqirens-001", typeof(AudioClip)); else liaoji_yinxiao.clip = (AudioClip)Resources.Load("yinxiao/jueseduihua/jiqirens-002", typeof(AudioClip));
        liaoji_yinxiao.Play();
    }

    /// <summary>
    /// Clearing cunzai makes yunxing and yunxing2 return at once; z is left unchanged.
    /// </summary>
    public virtual void xiaoshi() {
        cunzai = false;
        Vector3 weizhi = transform.position;
        Vector3 d;
        weizhi.x = -3000;
        transform.position = weizhi;
        d = transform.position;
        d.y = 200;
        transform.position = d;
    }

    /// <summary>
    /// zhenshu starts at kongbaizhen, which shortens the 80-frame approach: with 50, only 30
    /// approach frames remain, and with 60 or more the frame-60 animation trigger is skipped.
    /// </summary>
    public virtual void gongji(float X, float Y, int kongbaizhen, float gongjiqiangdu) {
        Vector3 weizhi = transform.position;
        Vector3 d;
        weizhi.x = -1000;
        transform.position = weizhi;
        d = transform.position;
        d.y = Y;
        transform.position = d;
        cunzai = true;
        zhenshu = kongbaizhen;
        xx = 0;
        yy = 0;
        dengdai_x = X;
        this.gongjiqiangdu = gongjiqiangdu;
    }

    /// <summary>
    /// zhiliao_suijizhi rises by one each frame and the voice plays at 90, so it sounds after 70 to
    /// 110 frames (e.g. -20 gives 110). The hover point is offset by up to 15 on x and y.
    /// </summary>
    public virtual void zhiliao_xingwei(float X, float Y, int zhiliaoqiangdu, int zhiliaoduixiang) {
        zhiliao_suijizhi = r(-20, 20);
        this.zhiliaoduixiang = zhiliaoduixiang;
        Vector3 weizhi = transform.position;
        Vector3 d;
        weizhi.x = X;
        transform.position = weizhi;
        d = transform.position;
        d.y = Y;
        transform.position = d;
        cunzai = true;
        this.zhiliaoqiangdu = zhiliaoqiangdu;
        xx = 0;
        yy = 0;
        zhenshu = 0;
        suijiweizhi_x = r(-15, 15);
        suijiweizhi_y = r(-15, 15);
        dengdai_x = X;
    }

    /// <summary>
    /// Caches the last speed so the animation state is only written when the speed changes and the
    /// unit is active.
    /// </summary>
    public virtual void donghuasudu(float xin_sudu) {
        if (cunzai && dangqian_donghuasudu != xin_sudu) {
            dangqian_donghuasudu = xin_sudu;
            donghua[dangqiandonghua].speed = xin_sudu;
        }
    }

    public virtual void Update() {
        // A zero normalized time replays the current clip while bofangcishu stays positive, then
        // falls back to "daiji". The count 11111 used by yunxing therefore repeats the clip for
        // practically the whole run.
        if (donghua[dangqiandonghua].normalizedTime == 0) if (bofangcishu > 0) {
            bofangcishu--;
            bofang(dangqiandonghua, bofangcishu);
        } else bofang("daiji", 0);
        // Pausing freezes the animation and also skips movement, because yunxing and yunxing2 are
        // not called.
        if (youxi.zanting) {
            if (cunzai) donghuasudu((float)0);
        } else {
            if (cunzai) donghuasudu((float)1);
            // Any other lei value leaves the unit static.
            if (lei == 1) yunxing();
            if (lei == 2) yunxing2();
        }
    }

    public virtual void yunxing() {
        if (!cunzai) return;
        zhenshu++;
        Vector3 weizhi;
        Vector3 d;
        if (zhenshu < 80) {
            weizhi = transform.position;
            // Closes 1/20 of the remaining gap each frame: going from -1000 toward 0, the first
            // step lands at -950.
            weizhi.x = transform.position.x + (dengdai_x - transform.position.x) / 20;
            transform.position = weizhi;
            if (zhenshu == 60 && dangqiandonghua != "gongji") {
                bofang("gongji", 11111);
                bofang_liaojiyinxiao();
            }
        } else if (zhenshu < 200) {
            // xx grows by one per frame, so the step sizes are 1, 2, 3…; over the 120 frames of
            // this phase the unit travels 7260 units right.
            xx += 1;
            d = transform.position;
            d.x = transform.position.x + xx;
            transform.position = d;
            youxi.fashezidan(0, "texiao", "chongfengtexiao3", 0, 0, (float)1, px() - 40, py(), pz(), (float)1, (float)(-90), (float)0, (float)0, (float)r(1, 3), (float)0, (float)0, (float)0, (float)0, (float)0, (float)100, (float)200, (float)r(-1, -3), 0, 0, 2, 20, 0, -1, 0, 0, "wu", 0, (float)0, (float)0, 0, 0, 1, (float)0, (float)0, (float)0);
            youxi.fashezidan(1, "texiao", "chongfengtexiao", 0, 0, (float)5, px() + 40, py(), pz(), (float)1, (float)r(0, 360), (float)0, (float)0, (float)0, (float)0, (float)r(-5, 5), (float)0, (float)0, (float)0, (float)r(59, 80), (float)1, (float)20, 0, 0, 2, 0, 0, -1, 0, 0, "wu", 0, (float)0, (float)0, 0, 0, 1, (float)10, (float)20, (float)0);
            // The bullet rate follows youxi's global frame counter, not this unit's zhenshu; only
            // this call passes gongjiqiangdu, truncated to int.
            if (youxi.zhenshu % 4 == 0) youxi.fashezidan((int)gongjiqiangdu, "zidan", "wu", 0, 0, (float)1, px() - 40, py(), pz(), (float)1, (float)(-90), (float)0, (float)0, (float)0, (float)0, (float)r(-5, 5), (float)0, (float)0, (float)0, (float)100, (float)200, (float)20, 0, 0, 2, 10, 0, -1, 0, 0, "wu", 0, (float)0, (float)0, 0, 0, 1, (float)0, (float)0, (float)0);
        } else xiaoshi();
    }

    [DuckTyped]
    public virtual object ceshijuli(object a, object b) {
        // Returns a*a+b*b with no square root, e.g. (3, 4) gives 25.
        return RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Multiply", a, a), RuntimeServices.InvokeBinaryOperator("op_Multiply", b, b));
    }

    /// <summary>
    /// Finds the nearest enemy whose cunzai is true, measured on x only. Strict comparison keeps
    /// the earlier enemy on ties.
    /// </summary>
    public virtual void miaozhun() {
        mubiao = null;
        dangqianjuli = 999999999;
        juli = 999999999;
        for (int i = 0; i < youxi.diren_shuliang; i++) if (RuntimeServices.ToBool(UnityRuntimeServices.GetProperty(youxi.diren[i].GetComponent("shuxing_jiaoben"), "cunzai"))) {
            dangqianjuli = Mathf.Abs(youxi.diren[i].transform.position.x - transform.position.x);
            if (!(dangqianjuli >= juli)) {
                mubiao = youxi.diren[i];
                juli = dangqianjuli;
            }
        }
        // Also yields null when no enemy is active, since juli stays at the sentinel.
        if (!(juli <= 800)) mubiao = null;
    }

    public virtual void yunxing2() {
        if (!cunzai) return;
        zhenshu++;
        zhiliao_suijizhi++;
        if (zhiliao_suijizhi == 90) bofang_liaojiyinxiao();
        Vector3 weizhi;
        Vector3 d;
        Vector3 f;
        Vector3 h;
        if (zhenshu < 80) {
            weizhi = transform.position;
            // Eases x, y and z toward the target player plus the random offsets, with z aimed 50
            // units in front.
            weizhi.x = transform.position.x + (youxi.p_shuxing[zhiliaoduixiang].px() + suijiweizhi_x - transform.position.x) / 20;
            transform.position = weizhi;
            d = transform.position;
            d.y = transform.position.y + (youxi.p_shuxing[zhiliaoduixiang].py() + suijiweizhi_y - transform.position.y) / 20;
            transform.position = d;
            f = transform.position;
            f.z = transform.position.z + (youxi.p_shuxing[zhiliaoduixiang].pz() - 50 - transform.position.z) / 20;
            transform.position = f;
        } else if (zhenshu < 130) {
            // The hp gain is added on any frame of this phase when the current animation is not
            // "gongji". Switching to "gongji" then skips it on the following frames while that
            // clip lasts.
            if (dangqiandonghua != "gongji") {
                bofang("gongji", 1);
                youxi.p_shuxing[zhiliaoduixiang].hp = youxi.p_shuxing[zhiliaoduixiang].hp + zhiliaoqiangdu;
            }
            // This is a one-in-nine chance per frame; the effect name is built by concatenation,
            // e.g. "3101_texiao2".
            if (r(0, 8) == 0) {
                youxi.fashezidan(0, "texiao", RuntimeServices.op_Addition("3101_texiao", r(1, 3)), 0, 0, (float)30, youxi.p_shuxing[zhiliaoduixiang].px() + 40, py(), (float)(-50), (float)1, (float)360, (float)0, (float)0, (float)2, 0.1f, (float)0, (float)0, (float)0, (float)0, (float)r(80, 110), (float)1, (float)(-2), 1, 0, 0, 1, 0, -1, 0, 0, "wu", 0, (float)0, (float)0, 0, 0, 1, (float)0, (float)0, (float)0);
                youxi.fashezidan(0, "texiao", "liaojizhiliao", 0, 0, (float)10, px() + 20, py() - 10, pz() + 20, (float)1, (float)r(0, 360), (float)360, (float)0, (float)0, (float)0, (float)0, (float)0, (float)0, (float)0, (float)1, (float)1, (float)15, 0, 0, 0, 0, 1, -1, 0, 0, "wu", 0, (float)0, (float)0, 0, 0, 1, (float)10, (float)0, (float)0);
            }
        } else if (zhenshu < 250) {
            // xx was reset to 0 when the run was armed, so the leftward drift accelerates just as
            // the attack run's rightward one.
            xx -= 1;
            h = transform.position;
            h.x = transform.position.x + xx;
            transform.position = h;
        } else xiaoshi();
    }

    /// <summary>
    /// Looks up shared objects by name and starts the unit idle and inactive.
    /// </summary>
    public virtual void Main() {
        youxi = (youxi_jiaoben)GameObject.Find("youxi").GetComponent("youxi_jiaoben");
        caizhiqiu = (caizhi_jiaoben)GameObject.Find("caizhi_liaoji").GetComponent("caizhi_jiaoben");
        p1shuxing = (juese_jiaoben)GameObject.Find("juese0").GetComponent("juese_jiaoben");
        cunzai = false;
        dangqiandonghua = "daiji";
        bofangcishu = 0;
        zhuangtai = "daiji";
        fanhui = true;
        liaoji_yinxiao = (AudioSource)GetComponent(typeof(AudioSource));
        dangqian_donghuasudu = 1;
    }
}
