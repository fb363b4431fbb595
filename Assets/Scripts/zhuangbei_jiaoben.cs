/*
 * Runs a Unity panel of item slots and skill state tied to the scene object "youxi". It keeps
 * three id arrays with running counts: 6 zhuangbei_id slots, 6 daoju_id slots and 30 beibao_id
 * slots. Mouse clicks move ids between these arrays. It also mirrors the active save slot's skill
 * list into the jineng_jiesuo flag table. Main must run before anything else, because it finds
 * every child by hierarchy path and allocates the arrays the other methods index. Each frame
 * Update refreshes texts, handles clicks, ticks cooldowns, re-sums slot bonuses and animates the
 * hover popups; the jineng_* methods roll chances against unlocked flags and push effects into
 * youxi.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public partial class zhuangbei_jiaoben : MonoBehaviour
{
    /// <summary>
    /// Shared game object looked up by name in Main; almost every method reads or writes state
    /// through it, so it must be set before Update runs.
    /// </summary>
    public youxi_jiaoben youxi;
    public GameObject diren_duihua_zimu;
    /// <summary>
    /// Frame countdown set to 600 by xianshi_duihua_zimu; yincang_duihuakuang starts shrinking the
    /// subtitle once it reaches zero.
    /// </summary>
    public int diren_duihua_cd;
    public GameObject zhandou_juese;
    public GameObject juese_caidan;
    public GameObject zhuangbei_diban;
    public GameObject zhandou_diban;
    public GameObject fanhuizhucaidan_anniu;
    public GameObject zanting_anniu;
    public GameObject fangkuai_kucun_tubiao;
    public GameObject fangkuai_kucun_tishi;
    public GameObject fangkuai_kucun;
    public GameObject beibaoman_tankuangtishi;
    public TextMesh zhuangbei_tishi1;
    public TextMesh zhuangbei_tishi2;
    public TextMesh zhuangbei_tishi3;
    public TextMesh zhuangbei_tishi4;
    public TextMesh zhuangbei_tishi5;
    public TextMesh zhuangbei_tishi6;
    public GameObject defentishi;
    public TextMesh dangqiandefen_1;
    public TextMesh zuigaodefen_1;
    public GameObject youjian_tishi;
    public GameObject lv_tishi;
    public TextMesh lv;
    public GameObject beibao_xuanzhongkuang;
    public GameObject zhandou_zhuangbeizu;
    public GameObject zhandou_daojuzu;
    public GameObject feizhandou_zhuangbeizu;
    public GameObject feizhandou_daojuzu;
    public GameObject beibaozu;
    public GameObject xingyu;
    public TextMesh xingyu_shuliang;
    public GameObject jiantou;
    public juesecaidan_jiaoben[] juese_caidan_jiaoben;
    public zhuangbeifangkuai_jiaoben[] zhandouzhong_zhuangbei;
    public zhuangbeifangkuai_jiaoben[] zhandouzhong_daoju;
    public zhuangbeifangkuai_jiaoben[] feizhandou_zhuangbei;
    public zhuangbeifangkuai_jiaoben[] feizhandou_daoju;
    public zhuangbeifangkuai_jiaoben[] beibao;
    /// <summary>
    /// Capacity of zhuangbei_id, set to 6 in Main; the loops in tianjia_zhuangbei scan exactly this
    /// many slots.
    /// </summary>
    public int zhuangbei_shuliang;
    /// <summary>
    /// Slot array where 0 means empty; ids above 100000000000000000 are routed here by
    /// shiqu_jinbeibao and by the second click on a beibao slot.
    /// </summary>
    public long[] zhuangbei_id;
    public int daoju_shuliang;
    /// <summary>
    /// Six-slot array where 0 means empty; ids above 100000 that are not routed to zhuangbei_id
    /// land here.
    /// </summary>
    public long[] daoju_id;
    public int beibao_shuliang;
    /// <summary>
    /// Thirty-slot array where 0 means empty, indexed the same way as the beibao slot components.
    /// </summary>
    public long[] beibao_id;
    /// <summary>
    /// Running counts of non-empty slots. Every add or remove method adjusts them by one instead of
    /// recounting, so they stay correct only if every change goes through those methods or
    /// duqu_jilu.
    /// </summary>
    public int dangqian_zhuangbei_shuliang;
    public int dangqian_beibao_shuliang;
    public int dangqian_daoju_shuliang;
    /// <summary>
    /// One RaycastHit shared by every raycast in this class; each raycast in a frame overwrites it,
    /// so read it right after the raycast that filled it.
    /// </summary>
    public RaycastHit hit;
    public Camera zhuangbei_xiangji;
    /// <summary>
    /// Index into beibao of the slot under beibao_xuanzhongkuang. Clicking the same index a second
    /// time moves that slot's id out of beibao.
    /// </summary>
    public int dangqianxuanzhong_bianhao;
    /// <summary>
    /// Indexed directly by skill id (size 1000); a true entry means that skill is unlocked. It is
    /// rebuilt from scratch by jinengliebiao_zhuanhuan.
    /// </summary>
    public bool[] jineng_jiesuo;
    /// <summary>
    /// Per-character level 0 to 5 for indices 0 to 3, derived by panduan_jineng_dengji from the X01
    /// to X05 flags.
    /// </summary>
    public int[] juese_jineng_dengji;
    public int gezi_dengji;
    public int hp_dengji;
    public int weili_dengji;
    public int gongsu_dengji;
    /// <summary>
    /// Cooldowns counted in Update frames. jineng_cd lowers them by one every frame, and a skill
    /// can fire again once its counter is zero or below.
    /// </summary>
    public int jineng131_cd;
    public int jineng133_cd;
    public int jineng134_cd;
    public int jineng331_cd;
    /// <summary>
    /// Accumulator for jineng_434; it keeps the remainder after every 12 units.
    /// </summary>
    public int jineng434_shuliang;
    public GameObject zhandou_xuanfu;
    public GameObject zhandou_xuanfukuang;
    /// <summary>
    /// Frames a hover popup stays at full size after the mouse was last over its target; the
    /// yincang_* methods count it down and then shrink the popup.
    /// </summary>
    public int zhandouxuanfu_jishi;
    public GameObject wanfatishi_xuanfukuang;
    public GameObject leiqu_tishikuang;
    public GameObject leiqu_xuanfu;
    public GameObject leiqu_xuanfukuang;
    public int leiqu_xuanfu_jishi;
    public GameObject saolei_xuanfu;
    public GameObject saolei_xuanfukuang;
    public int saoleixuanfu_jishi;
    /// <summary>
    /// Per-character bonus arrays of 6 entries, rebuilt every frame by zhuangbei_shuxing_diejia and
    /// capped at 1.5 each.
    /// </summary>
    public float[] niuniu_jineng;
    public float[] shine_jineng;
    public float[] nvpu_jineng;
    public float[] xingjianshi_jineng;
    public int zhuangbei_gezishuliang;
    public int jineng_shuliang;
    /// <summary>
    /// Totals summed from the feizhandou_zhuangbei slots, each capped at 0.66; xianshi_hujiashuxing
    /// shows them as percentages.
    /// </summary>
    public float baozha;
    public float jiguang;
    public float chuanci;
    public TextMesh baozha_fangyu;
    public TextMesh jiguang_fangyu;
    public TextMesh chuanci_fangyu;
    public GameObject jineng_jiesuotubiao;
    /// <summary>
    /// Forty icon renderers whose enabled state mirrors selected jineng_jiesuo flags; see
    /// xianshi_jiesuojineng for the index mapping.
    /// </summary>
    public MeshRenderer[] jiesuojineng;
    public GameObject zhandou_jiesuotubiao;
    public MeshRenderer[] zhandou_jiesuojineng;
    public long[] ewai_gongjili;

    /// <summary>
    /// Inclusive random integer: the int overload of Random.Range excludes its upper bound, so
    /// adding 1 lets r(1, 4) return any of 1, 2, 3 or 4.
    /// </summary>
    public virtual int r(int r1, int r2)
    {
        return UnityEngine.Random.Range(r1, r2 + 1);
    }

    /// <summary>
    /// Loads a Texture from a Resources path. Resources.Load returns null when nothing exists at
    /// that path, so a missing file leaves the material without a texture instead of throwing.
    /// </summary>
    public virtual Texture huoqutietu(string tietumingzi)
    {
        return (Texture)UnityEngine.Resources.Load(tietumingzi, typeof(Texture));
    }

    /// <summary>
    /// Moves the id held at beibao index bianhao into the first empty zhuangbei_id slot. It does
    /// nothing when that array is already full or the beibao slot is empty. Callers pass
    /// beibao_id[bianhao] as id; the id argument, not the array entry, is what gets stored.
    /// </summary>
    public virtual void tianjia_zhuangbei(int bianhao, long id)
    {
        if (dangqian_zhuangbei_shuliang >= zhuangbei_shuliang)
            return;
        if ((int)beibao_id[bianhao] == 0)
            return;
        // Finds the first zero slot. For example, with zhuangbei_id = [a, 0, b, 0, 0, 0] the id
        // goes to index 1. The count check above means a free slot exists as long as the counter
        // matches the array.
        for (int a = 0; a < zhuangbei_shuliang; a++)
            if ((int)zhuangbei_id[a] == 0)
            {
                zhuangbei_id[a] = id;
                dangqian_zhuangbei_shuliang++;
                break;
            }
        // The beibao slot is cleared after the copy, so the id ends up in exactly one array.
        beibao_id[bianhao] = 0L;
        dangqian_beibao_shuliang--;
    }

    /// <summary>
    /// Reverse of tianjia_zhuangbei: returns zhuangbei_id[bianhao] to the first empty beibao slot.
    /// It does nothing when beibao is full or the source slot is empty, so a full beibao blocks
    /// removal rather than dropping the item.
    /// </summary>
    public virtual void xiexia_zhuangbei(int bianhao, long id)
    {
        if (dangqian_beibao_shuliang >= beibao_shuliang)
            return;
        if ((int)zhuangbei_id[bianhao] == 0)
            return;
        for (int a = 0; a < beibao_shuliang; a++)
            if ((int)beibao_id[a] == 0)
            {
                beibao_id[a] = id;
                dangqian_beibao_shuliang++;
                break;
            }
        zhuangbei_id[bianhao] = 0L;
        dangqian_zhuangbei_shuliang--;
    }

    /// <summary>
    /// Same flow as tianjia_zhuangbei, but the target is daoju_id and its own capacity and count.
    /// </summary>
    public virtual void tianjia_daoju(int bianhao, long id)
    {
        if (dangqian_daoju_shuliang >= daoju_shuliang)
            return;
        if ((int)beibao_id[bianhao] == 0)
            return;
        for (int a = 0; a < daoju_shuliang; a++)
            if ((int)daoju_id[a] == 0)
            {
                daoju_id[a] = id;
                dangqian_daoju_shuliang++;
                break;
            }
        beibao_id[bianhao] = 0L;
        dangqian_beibao_shuliang--;
    }

    /// <summary>
    /// Same flow as xiexia_zhuangbei for daoju_id: the id goes back to the first empty beibao slot,
    /// and only if beibao has room.
    /// </summary>
    public virtual void xiexia_daoju(int bianhao, long id)
    {
        if (dangqian_beibao_shuliang >= beibao_shuliang)
            return;
        if ((int)daoju_id[bianhao] == 0)
            return;
        for (int a = 0; a < beibao_shuliang; a++)
            if ((int)beibao_id[a] == 0)
            {
                beibao_id[a] = id;
                dangqian_beibao_shuliang++;
                break;
            }
        daoju_id[bianhao] = 0L;
        dangqian_daoju_shuliang--;
    }

    /// <summary>
    /// Places a new id in the first empty beibao slot and then tries to move it straight into
    /// zhuangbei_id or daoju_id. It returns when beibao is full or the id is 0.
    /// </summary>
    public virtual void shiqu_jinbeibao(long id)
    {
        if (dangqian_beibao_shuliang >= beibao_shuliang)
            return;
        if ((int)id == 0)
            return;
        for (int a = 0; a <= beibao_shuliang; a++)
            if ((int)beibao_id[a] == 0)
            {
                beibao_id[a] = id;
                dangqian_beibao_shuliang++;
                // Routing by value: above 100000000000000000 goes to zhuangbei_id, above 100000
                // goes to daoju_id, and anything smaller stays in beibao. If the target array is
                // full, tianjia_* returns early and the id simply stays at beibao slot a.
                if (id > 100000000000000000L)
                    tianjia_zhuangbei(a, beibao_id[a]);
                else if (id > 100000L)
                    tianjia_daoju(a, beibao_id[a]);
                break;
            }
    }

    /// <summary>
    /// Uses daoju slot bianhao during combat. It plays the "shiyongfangkuai" sound, passes the id
    /// (cast to int) to daoju_xiaoguo, then empties the slot and lowers the count. An id of 0
    /// returns before any effect or sound.
    /// </summary>
    public virtual void zhandouzhong_shiyongdaoju(int bianhao, long id)
    {
        if ((int)id == 0)
            return;
        youxi.fangkuaiyouxi.bofang_fangkuaiyouxiyinxiao("shiyongfangkuai");
        youxi.fangkuaiyouxi.daoju_xiaoguo((int)id);
        daoju_id[bianhao] = 0L;
        dangqian_daoju_shuliang--;
        // Called last, after the slot has been cleared.
        youxi.jilu.congyouxizhongduqu();
    }

    /// <summary>
    /// Applies ids 100001 to 100006 and ignores every other id. The amount added to hp rises in
    /// pairs: 100001 and 100002 add 200, 100003 and 100004 add 400, and 100005 and 100006 add 600.
    /// </summary>
    public virtual void shiyong_daoju(int bianhao, long id, int leixing)
    {
        if (id < 100001L || id > 100006L)
            return;
        long a = id;
        if (a == 100001L)
        {
            // Each of the four p_shuxing entries receives the same amount.
            youxi.p_shuxing[0].hp = youxi.p_shuxing[0].hp + 200;
            youxi.p_shuxing[1].hp = youxi.p_shuxing[1].hp + 200;
            youxi.p_shuxing[2].hp = youxi.p_shuxing[2].hp + 200;
            youxi.p_shuxing[3].hp = youxi.p_shuxing[3].hp + 200;
        }
        else if (a == 100002L)
        {
            youxi.p_shuxing[0].hp = youxi.p_shuxing[0].hp + 200;
            youxi.p_shuxing[1].hp = youxi.p_shuxing[1].hp + 200;
            youxi.p_shuxing[2].hp = youxi.p_shuxing[2].hp + 200;
            youxi.p_shuxing[3].hp = youxi.p_shuxing[3].hp + 200;
        }
        else if (a == 100003L)
        {
            youxi.p_shuxing[0].hp = youxi.p_shuxing[0].hp + 400;
            youxi.p_shuxing[1].hp = youxi.p_shuxing[1].hp + 400;
            youxi.p_shuxing[2].hp = youxi.p_shuxing[2].hp + 400;
            youxi.p_shuxing[3].hp = youxi.p_shuxing[3].hp + 400;
        }
        else if (a == 100004L)
        {
            youxi.p_shuxing[0].hp = youxi.p_shuxing[0].hp + 400;
            youxi.p_shuxing[1].hp = youxi.p_shuxing[1].hp + 400;
            youxi.p_shuxing[2].hp = youxi.p_shuxing[2].hp + 400;
            youxi.p_shuxing[3].hp = youxi.p_shuxing[3].hp + 400;
        }
        else if (a == 100005L)
        {
            youxi.p_shuxing[0].hp = youxi.p_shuxing[0].hp + 600;
            youxi.p_shuxing[1].hp = youxi.p_shuxing[1].hp + 600;
            youxi.p_shuxing[2].hp = youxi.p_shuxing[2].hp + 600;
            youxi.p_shuxing[3].hp = youxi.p_shuxing[3].hp + 600;
        }
        else if (a == 100006L)
        {
            youxi.p_shuxing[0].hp = youxi.p_shuxing[0].hp + 600;
            youxi.p_shuxing[1].hp = youxi.p_shuxing[1].hp + 600;
            youxi.p_shuxing[2].hp = youxi.p_shuxing[2].hp + 600;
            youxi.p_shuxing[3].hp = youxi.p_shuxing[3].hp + 600;
        }
        // For every accepted id, all four entries then get zhuangtai "putong" and the four
        // juese_caidan_jiaoben frame counters are reset.
        youxi.p_shuxing[0].zhuangtai = "putong";
        youxi.p_shuxing[1].zhuangtai = "putong";
        youxi.p_shuxing[2].zhuangtai = "putong";
        youxi.p_shuxing[3].zhuangtai = "putong";
        juese_caidan_jiaoben[0].zhenshu = 0;
        juese_caidan_jiaoben[1].zhenshu = 0;
        juese_caidan_jiaoben[2].zhenshu = 0;
        juese_caidan_jiaoben[3].zhenshu = 0;
        // leixing tells which array held the item: 1 clears a daoju slot and 2 clears a beibao
        // slot. Any other value applies the effect but leaves the id where it was.
        if (leixing == 1)
        {
            daoju_id[bianhao] = 0L;
            dangqian_daoju_shuliang--;
        }
        else if (leixing == 2)
        {
            beibao_id[bianhao] = 0L;
            dangqian_beibao_shuliang--;
        }
    }

    /// <summary>
    /// Removes the id in slot bianhao of the array chosen by leixing (0 zhuangbei_id, 1 daoju_id, 2
    /// beibao_id) and adds 250 to jilu_xingyu. An empty slot returns before the reward.
    /// </summary>
    public virtual void chushou_zhuangbei(int bianhao, int leixing)
    {
        if (leixing == 0)
        {
            if ((int)zhuangbei_id[bianhao] == 0)
                return;
            zhuangbei_id[bianhao] = 0L;
            dangqian_zhuangbei_shuliang--;
        }
        else if (leixing == 1)
        {
            if ((int)daoju_id[bianhao] == 0)
                return;
            daoju_id[bianhao] = 0L;
            dangqian_daoju_shuliang--;
        }
        else if (leixing == 2)
        {
            if ((int)beibao_id[bianhao] == 0)
                return;
            beibao_id[bianhao] = 0L;
            dangqian_beibao_shuliang--;
        }
        // 250 raw units appear as +5 on the xingyu_shuliang counter, because Update divides by 50.
        youxi.jilu.jilu_xingyu = youxi.jilu.jilu_xingyu + 250L;
    }

    /// <summary>
    /// Click handling, called from Update each frame. It is skipped while youxi.jiesuanzhong is set
    /// or gk.zhuangtai is "qiehuanchangjing". In "zhandouzhong" only daoju slots and the pause
    /// button react. In every other state left and right clicks move, select, use or remove items.
    /// </summary>
    public virtual void shubiao_zhixing()
    {
        if (youxi.jiesuanzhong)
            return;
        if (youxi.gk.zhuangtai == "qiehuanchangjing")
            return;
        int bianhao;
        bianhao = default(int);
        // Combat branch. It also returns while youxi.zanting is set, so clicks are ignored during
        // a pause.
        if (youxi.gk.zhuangtai == "zhandouzhong")
        {
            if (youxi.zanting)
                return;
            // Right click on a slot whose component has leixing 1 uses that daoju at once. Left
            // click on the same kind of slot does the same; see below.
            if (Input.GetMouseButtonDown(1))
            {
                if (Physics.Raycast(zhuangbei_xiangji.ScreenPointToRay(Input.mousePosition), out hit, 1000f) && hit.collider.tag == "zhuangbei" && hit.collider.GetComponent<zhuangbeifangkuai_jiaoben>().leixing == 1)
                {
                    bianhao = hit.collider.GetComponent<zhuangbeifangkuai_jiaoben>().bianhao;
                    zhandouzhong_shiyongdaoju(bianhao, daoju_id[bianhao]);
                }
            }
            else if (Input.GetMouseButtonDown(0) && Physics.Raycast(zhuangbei_xiangji.ScreenPointToRay(Input.mousePosition), out hit, 1000f))
                if (hit.collider.tag == "zhuangbei_anniu")
                {
                    // Only the button named "zanting_anniu" is handled; other "zhuangbei_anniu"
                    // colliders are ignored here.
                    if (hit.collider.name == "zanting_anniu")
                        youxi.uigongneng.zhixing("zantingyouxi");
                }else if (hit.collider.tag == "zhuangbei" && hit.collider.GetComponent<zhuangbeifangkuai_jiaoben>().leixing == 1)
                {
                    bianhao = hit.collider.GetComponent<zhuangbeifangkuai_jiaoben>().bianhao;
                    zhandouzhong_shiyongdaoju(bianhao, daoju_id[bianhao]);
                }
        }
        else
        {
            // Non-combat branch; the slot component's leixing decides which array a click acts on,
            // matching the values given in chushihua_zhuangbeifangkuai.
            int leixing;
            long id;
            float d;
            Vector3 e;
            float f;
            Vector3 g;
            float h;
            Vector3 i;
            float j;
            Vector3 k;
            float l;
            Vector3 m;
            float n;
            Vector3 o;
            if (Input.GetMouseButtonDown(0))
            {
                if (Physics.Raycast(zhuangbei_xiangji.ScreenPointToRay(Input.mousePosition), out hit, 1000f))
                    if (hit.collider.tag == "zhuangbei")
                    {
                        bianhao = hit.collider.GetComponent<zhuangbeifangkuai_jiaoben>().bianhao;
                        // Left click on a zhuangbei or daoju slot moves its id back into beibao.
                        if (hit.collider.GetComponent<zhuangbeifangkuai_jiaoben>().leixing == 0)
                            xiexia_zhuangbei(bianhao, zhuangbei_id[bianhao]);
                        else if (hit.collider.GetComponent<zhuangbeifangkuai_jiaoben>().leixing == 1)
                            xiexia_daoju(bianhao, daoju_id[bianhao]);
                        else if (hit.collider.GetComponent<zhuangbeifangkuai_jiaoben>().leixing == 2)
                            if (dangqianxuanzhong_bianhao == bianhao)
                            {
                                if (beibao_id[bianhao] > 100000000000000000L)
                                    tianjia_zhuangbei(dangqianxuanzhong_bianhao, beibao_id[dangqianxuanzhong_bianhao]);
                                else
                                    tianjia_daoju(dangqianxuanzhong_bianhao, beibao_id[dangqianxuanzhong_bianhao]);
                            }
                            else
                            {
                                // Vector3 is a struct, so the frame position is copied, one
                                // component is changed, and the copy is written back; x and y are
                                // copied from the clicked slot and z is kept.
                                dangqianxuanzhong_bianhao = bianhao;
                                d = hit.collider.gameObject.transform.position.x;
                                e = beibao_xuanzhongkuang.transform.position;
                                float q;
                                e.x = q = d;
                                Vector3 s;
                                beibao_xuanzhongkuang.transform.position = s = e;
                                f = hit.collider.gameObject.transform.position.y;
                                g = beibao_xuanzhongkuang.transform.position;
                                float u;
                                g.y = u = f;
                                Vector3 v;
                                beibao_xuanzhongkuang.transform.position = v = g;
                            }
                    }else if (hit.collider.tag == "zhuangbei_anniu")
                    {
                        // Back-to-menu button: it calls youxi.jilu.congyouxizhongduqu before
                        // uigongneng switches to "kaishicaidan".
                        if (hit.collider.name == "fanhuizhucaidan_anniu")
                        {
                            youxi.jilu.congyouxizhongduqu();
                            youxi.uigongneng.zhixing("kaishicaidan");
                        }
                    }
            } else if (Input.GetMouseButtonDown(1) && Physics.Raycast(zhuangbei_xiangji.ScreenPointToRay(Input.mousePosition), out hit, 1000f) && hit.collider.tag == "zhuangbei")
            {
                leixing = default(int);
                id = default(long);
                bianhao = hit.collider.GetComponent<zhuangbeifangkuai_jiaoben>().bianhao;
                leixing = hit.collider.GetComponent<zhuangbeifangkuai_jiaoben>().leixing;
                id = hit.collider.GetComponent<zhuangbeifangkuai_jiaoben>().id;
                // Ids 100001 to 100006 are applied through shiyong_daoju; every other id is
                // removed for 250 jilu_xingyu through chushou_zhuangbei.
                if (id >= 100001L && id <= 100006L)
                {
                    // On a beibao slot the selection frame first jumps to it, so the highlighted
                    // index matches the slot that was just used or emptied.
                    if (leixing == 2)
                    {
                        dangqianxuanzhong_bianhao = bianhao;
                        h = beibao[dangqianxuanzhong_bianhao].gameObject.transform.position.x;
                        i = beibao_xuanzhongkuang.transform.position;
                        float x;
                        i.x = x = h;
                        Vector3 y;
                        beibao_xuanzhongkuang.transform.position = y = i;
                        j = beibao[dangqianxuanzhong_bianhao].gameObject.transform.position.y;
                        k = beibao_xuanzhongkuang.transform.position;
                        float aa;
                        k.y = aa = j;
                        Vector3 ab;
                        beibao_xuanzhongkuang.transform.position = ab = k;
                    }
                    shiyong_daoju(bianhao, id, leixing);
                }
                else
                {
                    if (leixing == 2)
                    {
                        dangqianxuanzhong_bianhao = bianhao;
                        l = beibao[dangqianxuanzhong_bianhao].gameObject.transform.position.x;
                        m = beibao_xuanzhongkuang.transform.position;
                        float ad;
                        m.x = ad = l;
                        Vector3 ae;
                        beibao_xuanzhongkuang.transform.position = ae = m;
                        n = beibao[dangqianxuanzhong_bianhao].gameObject.transform.position.y;
                        o = beibao_xuanzhongkuang.transform.position;
                        float ag;
                        o.y = ag = n;
                        Vector3 ah;
                        beibao_xuanzhongkuang.transform.position = ah = o;
                    }
                    chushou_zhuangbei(bianhao, leixing);
                }
            }
        }
    }

    /// <summary>
    /// Resets every slot component with id 0, its group's leixing (0 zhuangbei, 1 daoju, 2 beibao)
    /// and its index. It then selects beibao index 0 and puts the frame on it. The beibao and slot
    /// arrays must already be filled, which Main does before calling this.
    /// </summary>
    public virtual void chushihua_zhuangbeifangkuai()
    {
        int a = 0;
        for (; a < 6; a++)
            feizhandou_zhuangbei[a].chushihua(0L, 0, a);
        int b;
        for (b = 0; b < 6; b++)
            feizhandou_daoju[b].chushihua(0L, 1, b);
        int c;
        for (c = 0; c < 6; c++)
            zhandouzhong_zhuangbei[c].chushihua(0L, 0, c);
        int d;
        for (d = 0; d < 6; d++)
            zhandouzhong_daoju[d].chushihua(0L, 1, d);
        int e;
        for (e = 0; e < 30; e++)
            beibao[e].chushihua(0L, 2, e);
        dangqianxuanzhong_bianhao = 0;
        float f = beibao[0].gameObject.transform.position.x;
        Vector3 g = beibao_xuanzhongkuang.transform.position;
        float h;
        Vector3 i;
        float k;
        g.x = k = f;
        Vector3 l;
        beibao_xuanzhongkuang.transform.position = l = g;
        h = beibao[0].gameObject.transform.position.y;
        i = beibao_xuanzhongkuang.transform.position;
        float n;
        i.y = n = h;
        Vector3 o;
        beibao_xuanzhongkuang.transform.position = o = i;
    }

    /// <summary>
    /// Per-frame driver. It writes the texts first, then handles clicks, counts cooldowns down,
    /// re-sums bonuses and runs the popup show and hide pairs. The show call must come before the
    /// hide call of the same pair, so a popup that is still under the mouse gets its timer reset to
    /// 5 before the hide step counts it down.
    /// </summary>
    public virtual void Update()
    {
        long dangqiandefen;
        dangqiandefen = default(long);
        // Score is the active save slot's stored score plus jilu_defen plus zhandoudefen, floored.
        // If dangqian_jiluwenjian is not 1, 2 or 3, the score stays 0.
        if (youxi.jilu.dangqian_jiluwenjian == 1L)
            dangqiandefen = (long)Mathf.Floor(youxi.jilu.jilu1_defen + youxi.jilu.jilu_defen + youxi.zhandoudefen);
        else if (youxi.jilu.dangqian_jiluwenjian == 2L)
            dangqiandefen = (long)Mathf.Floor(youxi.jilu.jilu2_defen + youxi.jilu.jilu_defen + youxi.zhandoudefen);
        else if (youxi.jilu.dangqian_jiluwenjian == 3L)
            dangqiandefen = (long)Mathf.Floor(youxi.jilu.jilu3_defen + youxi.jilu.jilu_defen + youxi.zhandoudefen);
        // op_Addition from the Boo runtime joins a string with any value, so String.Empty plus a
        // number gives its text.
        dangqiandefen_1.text = RuntimeServices.op_Addition(String.Empty, dangqiandefen);
        // The best score is shown divided by 5 with integer division; for example 1234 shows as
        // 246.
        zuigaodefen_1.text = RuntimeServices.op_Addition(String.Empty, youxi.jilu.jilu_zuigaodefen / 5L);
        // Produces "Lv." followed by ditudengji, a tab-padded slash, then "Lv." followed by
        // jilu_zuigaocengshu.
        lv.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Lv.", youxi.jinengshu.ditudengji), "\t\t/\t\tLv."), youxi.jilu.jilu_zuigaocengshu);
        // Integer division by 50 happens before the float floor, so for example 1249 shows as
        // "X24".
        xingyu_shuliang.text = RuntimeServices.op_Addition("X", Mathf.Floor((float)(youxi.jilu.jilu_xingyu / 50L)));
        shubiao_zhixing();
        jineng_cd();
        zhuangbei_shuxing_diejia();
        xianshi_hujiashuxing();
        yincang_duihuakuang();
        xianshi_zhandouxuanfu();
        yincang_zhandouxuanfu();
        // While jiesuanzhong is set, the saolei and leiqu popups are neither shown nor shrunk, so
        // they stay at whatever size they had.
        if (youxi.jiesuanzhong)
            return;
        xianshi_saoleixuanfu();
        yincang_saoleixuanfu();
        xianshi_leiquxuanfu();
        yincang_leiquxuanfu();
    }

    /// <summary>
    /// Marks as unlocked the skill selected in youxi.jinengshu, at index id minus 10000. For
    /// example id 10131 sets jineng_jiesuo[131]. Ids of 20000 or more are ignored.
    /// </summary>
    public virtual void panduan_jineng_jiesuo()
    {
        if (youxi.jinengshu.jineng_fangkuai_shuxing[youxi.jinengshu.dangqianxuanzhong].id < 20000)
            jineng_jiesuo[youxi.jinengshu.jineng_fangkuai_shuxing[youxi.jinengshu.dangqianxuanzhong].id - 10000] = true;
    }

    /// <summary>
    /// Returns true when both flags of the pair tied to cengshu are set. For example cengshu 2
    /// needs 301 and 431. Any value outside 0 to 5 returns false.
    /// </summary>
    public virtual bool panduan_yijiesuo_cengshu(int cengshu)
    {
        if (cengshu == 0)
            return jineng_jiesuo[201] && jineng_jiesuo[131];
        if (cengshu == 1)
            return jineng_jiesuo[101] && jineng_jiesuo[231];
        if (cengshu == 2)
            return jineng_jiesuo[301] && jineng_jiesuo[431];
        if (cengshu == 3)
            return jineng_jiesuo[401] && jineng_jiesuo[331];
        if (cengshu == 4)
            return jineng_jiesuo[302] && jineng_jiesuo[432];
        if (cengshu == 5)
            return jineng_jiesuo[202] && jineng_jiesuo[132];
        return false;
    }

    /// <summary>
    /// Each character index k from 0 to 3 gets the highest level L from 1 to 5 whose flag
    /// (k+1)*100+L is set, or 0 when none are. The checks run from 5 downward, so gaps are allowed:
    /// with 201 and 203 set but not 204 or 205, index 1 gets 3.
    /// </summary>
    public virtual void panduan_jineng_dengji()
    {
        juese_jineng_dengji[0] = 0;
        juese_jineng_dengji[1] = 0;
        juese_jineng_dengji[2] = 0;
        juese_jineng_dengji[3] = 0;
        if (jineng_jiesuo[105])
            juese_jineng_dengji[0] = 5;
        else if (jineng_jiesuo[104])
            juese_jineng_dengji[0] = 4;
        else if (jineng_jiesuo[103])
            juese_jineng_dengji[0] = 3;
        else if (jineng_jiesuo[102])
            juese_jineng_dengji[0] = 2;
        else if (jineng_jiesuo[101])
            juese_jineng_dengji[0] = 1;
        if (jineng_jiesuo[205])
            juese_jineng_dengji[1] = 5;
        else if (jineng_jiesuo[204])
            juese_jineng_dengji[1] = 4;
        else if (jineng_jiesuo[203])
            juese_jineng_dengji[1] = 3;
        else if (jineng_jiesuo[202])
            juese_jineng_dengji[1] = 2;
        else if (jineng_jiesuo[201])
            juese_jineng_dengji[1] = 1;
        if (jineng_jiesuo[305])
            juese_jineng_dengji[2] = 5;
        else if (jineng_jiesuo[304])
            juese_jineng_dengji[2] = 4;
        else if (jineng_jiesuo[303])
            juese_jineng_dengji[2] = 3;
        else if (jineng_jiesuo[302])
            juese_jineng_dengji[2] = 2;
        else if (jineng_jiesuo[301])
            juese_jineng_dengji[2] = 1;
        if (jineng_jiesuo[405])
            juese_jineng_dengji[3] = 5;
        else if (jineng_jiesuo[404])
            juese_jineng_dengji[3] = 4;
        else if (jineng_jiesuo[403])
            juese_jineng_dengji[3] = 3;
        else if (jineng_jiesuo[402])
            juese_jineng_dengji[3] = 2;
        else if (jineng_jiesuo[401])
            juese_jineng_dengji[3] = 1;
    }

    /// <summary>
    /// Hides every panel group, the camera and all popups. xianshi_zhandou and xianshi_feizhandou
    /// only switch things on, so they rely on this call to hide the other mode's objects.
    /// </summary>
    public virtual void zhuangbei_yincang()
    {
        zhandou_zhuangbeizu.SetActive(false);
        zhandou_daojuzu.SetActive(false);
        feizhandou_zhuangbeizu.SetActive(false);
        feizhandou_daojuzu.SetActive(false);
        beibaozu.SetActive(false);
        zhandou_juese.SetActive(false);
        juese_caidan.SetActive(false);
        zhuangbei_diban.SetActive(false);
        zhandou_diban.SetActive(false);
        zhuangbei_xiangji.gameObject.SetActive(false);
        saolei_xuanfu.SetActive(false);
        zhandou_xuanfu.SetActive(false);
        wanfatishi_xuanfukuang.SetActive(false);
        leiqu_tishikuang.SetActive(false);
        fanhuizhucaidan_anniu.SetActive(false);
        zanting_anniu.SetActive(false);
        jineng_jiesuotubiao.SetActive(false);
        zhandou_jiesuotubiao.SetActive(false);
        youjian_tishi.SetActive(false);
        leiqu_xuanfu.SetActive(false);
        beibaoman_tankuangtishi.SetActive(false);
        xingyu.SetActive(false);
        jiantou.SetActive(false);
    }

    /// <summary>
    /// Turns on the combat set: the combat slot groups, the camera, the zhandou popup and the pause
    /// button.
    /// </summary>
    public virtual void xianshi_zhandou()
    {
        zhandou_zhuangbeizu.SetActive(true);
        zhandou_daojuzu.SetActive(true);
        zhandou_diban.SetActive(true);
        zhuangbei_xiangji.gameObject.SetActive(true);
        zhandou_xuanfu.SetActive(true);
        zanting_anniu.SetActive(true);
        zhandou_jiesuotubiao.SetActive(true);
    }

    /// <summary>
    /// Turns on the non-combat set: the non-combat slots, beibao, the menus, the saolei and leiqu
    /// popups and the counters. It does not turn off the combat set.
    /// </summary>
    public virtual void xianshi_feizhandou()
    {
        feizhandou_zhuangbeizu.SetActive(true);
        feizhandou_daojuzu.SetActive(true);
        beibaozu.SetActive(true);
        juese_caidan.SetActive(true);
        zhuangbei_diban.SetActive(true);
        zhuangbei_xiangji.gameObject.SetActive(true);
        saolei_xuanfu.SetActive(true);
        wanfatishi_xuanfukuang.SetActive(true);
        leiqu_tishikuang.SetActive(true);
        fanhuizhucaidan_anniu.SetActive(true);
        jineng_jiesuotubiao.SetActive(true);
        youjian_tishi.SetActive(true);
        leiqu_xuanfu.SetActive(true);
        beibaoman_tankuangtishi.SetActive(true);
        xingyu.SetActive(true);
        jiantou.SetActive(true);
    }

    /// <summary>
    /// Runs once per Update. The counters keep decreasing past zero; the skill checks only test
    /// whether they are above zero.
    /// </summary>
    public virtual void jineng_cd()
    {
        jineng131_cd--;
        jineng133_cd--;
        jineng134_cd--;
        jineng331_cd--;
    }

    /// <summary>
    /// Chance grows as hp falls. gailv = (100 - hp% ) * 0.3. At 40% hp that gives (100 - 40) * 0.3
    /// = 18, so r(1, 100) &lt; 18 passes on 17 of 100 rolls. On success it adds a block to row r(1,
    /// 4) with third argument 0, then waits 10 frames.
    /// </summary>
    public virtual void jineng_131()
    {
        if (!jineng_jiesuo[131])
            return;
        if (jineng131_cd > 0)
            return;
        int gailv = (int)((100 - (youxi.p_shuxing[0].hp / youxi.p_shuxing[0].zuidahp) * 100f) * 0.3f);
        if (r(1, 100) < gailv)
        {
            youxi.fangkuaiyouxi.tianjia_fangkuai(92, r(1, 4), 0);
            jineng131_cd = 10;
        }
    }

    /// <summary>
    /// Same chance formula as jineng_131 with no cooldown, so it can fire on every call.
    /// </summary>
    public virtual void jineng_132()
    {
        if (!jineng_jiesuo[132])
            return;
        int gailv = (int)((100 - (youxi.p_shuxing[0].hp / youxi.p_shuxing[0].zuidahp) * 100f) * 0.3f);
        if (r(1, 100) < gailv)
            youxi.fangkuaiyouxi.tianjia_fangkuai(92, r(1, 4), 0);
    }

    /// <summary>
    /// Only below 50% hp: at 30% hp shijian_jiacheng is 50 - 30 = 20, so hudun_shijian grows by 80.
    /// At 50% hp or more the value is 0 or below, nothing is added, and the cooldown is not set.
    /// </summary>
    public virtual void jineng_133()
    {
        if (!jineng_jiesuo[133])
            return;
        if (jineng133_cd > 0)
            return;
        int shijian_jiacheng = (int)((50 - (youxi.p_shuxing[0].hp / youxi.p_shuxing[0].zuidahp) * 100f) * 1f);
        if (shijian_jiacheng > 0)
        {
            youxi.p_shuxing[0].hudun_shijian = youxi.p_shuxing[0].hudun_shijian + (shijian_jiacheng + 60);
            jineng133_cd = 10;
        }
    }

    /// <summary>
    /// Same formula as jineng_133, but it extends weilifanbei_shijian instead of hudun_shijian;
    /// cooldown 10 frames.
    /// </summary>
    public virtual void jineng_134()
    {
        if (!jineng_jiesuo[134])
            return;
        if (jineng134_cd > 0)
            return;
        int shijian_jiacheng = (int)((50 - (youxi.p_shuxing[0].hp / youxi.p_shuxing[0].zuidahp) * 100f) * 1f);
        if (shijian_jiacheng > 0)
        {
            youxi.p_shuxing[0].weilifanbei_shijian = youxi.p_shuxing[0].weilifanbei_shijian + (shijian_jiacheng + 60);
            jineng134_cd = 10;
        }
    }

    /// <summary>
    /// Multiplies zuidahp by 1.25 on every call, so repeated calls compound: 1000 becomes 1250,
    /// then 1562.5.
    /// </summary>
    public virtual void jineng_135()
    {
        if (!jineng_jiesuo[135])
            return;
        youxi.p_shuxing[0].zuidahp = youxi.p_shuxing[0].zuidahp * 1.25f;
    }

    public virtual void jineng_231()
    {
        if (!jineng_jiesuo[231])
            return;
        if (r(0, 99) < 100)
            youxi.fangkuaiyouxi.tianjia_fangkuai(92, r(1, 4), 1);
    }

    public virtual void jineng_232()
    {
        if (!jineng_jiesuo[232])
            return;
        if (r(0, 99) < 100)
            youxi.fangkuaiyouxi.tianjia_fangkuai(92, r(1, 4), 1);
    }

    /// <summary>
    /// r(1, 100) &lt; 10 passes on 9 of 100 rolls; the caller's jineng_id is passed on as the third
    /// argument to tianjia_fangkuai.
    /// </summary>
    public virtual void jineng_233(int jineng_id)
    {
        if (!jineng_jiesuo[233])
            return;
        if (r(1, 100) < 10)
            youxi.fangkuaiyouxi.tianjia_fangkuai(92, r(1, 4), jineng_id);
    }

    /// <summary>
    /// Same 9-in-100 roll; the third argument is r(2105, 2106), so either value is equally likely.
    /// </summary>
    public virtual void jineng_235()
    {
        if (!jineng_jiesuo[235])
            return;
        if (r(1, 100) < 10)
            youxi.fangkuaiyouxi.tianjia_fangkuai(92, r(1, 4), r(2105, 2106));
    }

    /// <summary>
    /// r(1, 100) &lt; 5 passes on 4 of 100 rolls; a success sets a 10-frame cooldown.
    /// </summary>
    public virtual void jineng_331()
    {
        if (!jineng_jiesuo[331])
            return;
        if (jineng331_cd > 0)
            return;
        if (r(1, 100) < 5)
        {
            youxi.fangkuaiyouxi.tianjia_fangkuai(92, r(1, 4), 2);
            jineng331_cd = 10;
        }
    }

    /// <summary>
    /// Picks the p_shuxing index with the lowest hp/zuidahp ratio. The strict less-than test keeps
    /// the earlier index on ties, so equal ratios target index 0. The chosen index is passed to
    /// shuachu_liaoji2 with two random arguments and 300.
    /// </summary>
    public virtual void jineng_332()
    {
        if (!jineng_jiesuo[332])
            return;
        int zhiliaoduixiang = 0;
        if (r(0, 99) < 100)
        {
            for (int b = 0; b < 3; b++)
                if (!(youxi.p_shuxing[b + 1].hp / youxi.p_shuxing[b + 1].zuidahp >= youxi.p_shuxing[zhiliaoduixiang].hp / youxi.p_shuxing[zhiliaoduixiang].zuidahp))
                    zhiliaoduixiang = b + 1;
            youxi.shuachu_liaoji2(r(-1250, -1150), r(80, 300), 300, zhiliaoduixiang);
        }
    }

    /// <summary>
    /// Gives a random one of the four p_shuxing entries tianjia_weilibuff(1200); jineng_334 does
    /// the same with tianjia_gongsubuff.
    /// </summary>
    public virtual void jineng_333()
    {
        if (!jineng_jiesuo[333])
            return;
        if (r(0, 99) < 100)
            youxi.p_shuxing[r(0, 3)].tianjia_weilibuff(1200);
    }

    public virtual void jineng_334()
    {
        if (!jineng_jiesuo[334])
            return;
        if (r(0, 99) < 100)
            youxi.p_shuxing[r(0, 3)].tianjia_gongsubuff(1200);
    }

    /// <summary>
    /// Adds 50 hp to p_shuxing index 2 only.
    /// </summary>
    public virtual void jineng_335()
    {
        if (!jineng_jiesuo[335])
            return;
        if (r(0, 99) < 100)
            youxi.p_shuxing[2].hp = youxi.p_shuxing[2].hp + 50;
    }

    /// <summary>
    /// Adds four blocks, each with its own random row from r(1, 4) and third argument 3, so several
    /// can share a row.
    /// </summary>
    public virtual void jineng_431()
    {
        if (!jineng_jiesuo[431])
            return;
        if (r(0, 99) < 100)
        {
            youxi.fangkuaiyouxi.tianjia_fangkuai(92, r(1, 4), 3);
            youxi.fangkuaiyouxi.tianjia_fangkuai(92, r(1, 4), 3);
            youxi.fangkuaiyouxi.tianjia_fangkuai(92, r(1, 4), 3);
            youxi.fangkuaiyouxi.tianjia_fangkuai(92, r(1, 4), 3);
        }
    }

    /// <summary>
    /// r(1, 100) &lt; 15 passes on 14 of 100 rolls.
    /// </summary>
    public virtual void jineng_432()
    {
        if (!jineng_jiesuo[432])
            return;
        if (r(1, 100) < 15)
            youxi.fangkuaiyouxi.tianjia_fangkuai(92, r(1, 4), 3);
    }

    /// <summary>
    /// Buffs p_shuxing index 3 only, with tianjia_gongsubuff(240).
    /// </summary>
    public virtual void jineng_433()
    {
        if (!jineng_jiesuo[433])
            return;
        if (r(0, 99) < 100)
            youxi.p_shuxing[3].tianjia_gongsubuff(240);
    }

    /// <summary>
    /// Adds shuliang to a running total and triggers once the total reaches 12, keeping the
    /// remainder. For example 5, 5, then 5 gives 15, which triggers once and leaves 3. A single
    /// large input such as 30 still triggers only once and leaves 18.
    /// </summary>
    public virtual void jineng_434(int shuliang)
    {
        if (!jineng_jiesuo[434])
            return;
        jineng434_shuliang += shuliang;
        if (jineng434_shuliang >= 12)
        {
            jineng434_shuliang -= 12;
            if (r(0, 99) < 100)
                youxi.fangkuaiyouxi.jiangli_daoju();
        }
    }

    /// <summary>
    /// Shows a subtitle at scale 125 x 125 with the texture
    /// "ui_duihua_zimu/&lt;yuyanid&gt;/&lt;wenjianming&gt;". It then holds it for 600 Update frames
    /// before yincang_duihuakuang starts shrinking it.
    /// </summary>
    public virtual void xianshi_duihua_zimu(string wenjianming)
    {
        int a = 125;
        Vector3 b = diren_duihua_zimu.transform.localScale;
        int c;
        Vector3 d;
        float e;
        // Local scale is a struct copy as well, so x and y are written back one after the other.
        b.x = e = a;
        Vector3 f;
        diren_duihua_zimu.transform.localScale = f = b;
        c = 125;
        d = diren_duihua_zimu.transform.localScale;
        float g;
        d.y = g = c;
        Vector3 h;
        diren_duihua_zimu.transform.localScale = h = d;
        ((MeshRenderer)diren_duihua_zimu.GetComponent(typeof(MeshRenderer))).material.mainTexture = huoqutietu(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("ui_duihua_zimu/", youxi.yuyanid), "/"), wenjianming));
        diren_duihua_cd = 600;
    }

    /// <summary>
    /// Once the countdown is used up, x and y are multiplied by 0.75 each frame until x is 0.001 or
    /// less. From 125 that takes 41 frames.
    /// </summary>
    public virtual void yincang_duihuakuang()
    {
        diren_duihua_cd--;
        if (diren_duihua_cd > 0)
            return;
        float a;
        Vector3 b;
        float c;
        Vector3 d;
        if (!(diren_duihua_zimu.transform.localScale.x <= 0.001f))
        {
            a = diren_duihua_zimu.transform.localScale.x * 0.75f;
            b = diren_duihua_zimu.transform.localScale;
            float g;
            b.x = g = a;
            Vector3 h;
            diren_duihua_zimu.transform.localScale = h = b;
            c = diren_duihua_zimu.transform.localScale.y * 0.75f;
            d = diren_duihua_zimu.transform.localScale;
            float j;
            d.y = j = c;
            Vector3 k;
            diren_duihua_zimu.transform.localScale = k = d;
        }
    }

    /// <summary>
    /// Hover popup for combat. It is shown over an enabled "zhuangbei_jineng" icon in any state, or
    /// over a non-empty "zhuangbei" slot only during "zhandouzhong". Showing sets scale 20, moves
    /// the popup onto the collider and resets its 5-frame timer.
    /// </summary>
    public virtual void xianshi_zhandouxuanfu()
    {
        if (Physics.Raycast(zhuangbei_xiangji.ScreenPointToRay(Input.mousePosition), out hit, 1000f))
            if (hit.collider.tag == "zhuangbei" || hit.collider.tag == "zhuangbei_jineng")
            {
                int a;
                Vector3 b;
                int c;
                Vector3 d;
                float e;
                Vector3 f;
                float g;
                Vector3 h;
                int i;
                Vector3 j;
                int k;
                Vector3 l;
                float m;
                Vector3 n;
                float o;
                Vector3 p;
                if (hit.collider.tag == "zhuangbei_jineng")
                {
                    // Disabled renderers belong to locked skill icons, since xianshi_*jiesuojineng
                    // turns them off, so no popup appears for those.
                    if (((MeshRenderer)hit.collider.GetComponent(typeof(MeshRenderer))).enabled)
                    {
                        zhandouxuanfu_jishi = 5;
                        a = 20;
                        b = zhandou_xuanfu.transform.localScale;
                        float q;
                        b.x = q = a;
                        Vector3 s;
                        zhandou_xuanfu.transform.localScale = s = b;
                        c = 20;
                        d = zhandou_xuanfu.transform.localScale;
                        float t;
                        d.y = t = c;
                        Vector3 u;
                        zhandou_xuanfu.transform.localScale = u = d;
                        e = hit.collider.transform.position.x;
                        f = zhandou_xuanfu.transform.position;
                        float w;
                        f.x = w = e;
                        Vector3 x;
                        zhandou_xuanfu.transform.position = x = f;
                        g = hit.collider.transform.position.y;
                        h = zhandou_xuanfu.transform.position;
                        float z;
                        h.y = z = g;
                        Vector3 aa;
                        zhandou_xuanfu.transform.position = aa = h;
                        ((MeshRenderer)zhandou_xuanfukuang.GetComponent(typeof(MeshRenderer))).material.mainTexture = huoqutietu(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("ui_jinengtishi/", youxi.yuyanid), "/"), ((MeshRenderer)hit.collider.GetComponent(typeof(MeshRenderer))).material.mainTexture.name));
                    }
                }
                else
                {
                    // This return leaves the whole method, so outside combat hovering a slot does
                    // nothing here.
                    if (youxi.gk.zhuangtai != "zhandouzhong")
                        return;
                    if (hit.collider.GetComponent<zhuangbeifangkuai_jiaoben>().id != 0)
                    {
                        zhandouxuanfu_jishi = 5;
                        i = 20;
                        j = zhandou_xuanfu.transform.localScale;
                        float ab;
                        j.x = ab = i;
                        Vector3 ac;
                        zhandou_xuanfu.transform.localScale = ac = j;
                        k = 20;
                        l = zhandou_xuanfu.transform.localScale;
                        float ad;
                        l.y = ad = k;
                        Vector3 ae;
                        zhandou_xuanfu.transform.localScale = ae = l;
                        m = hit.collider.transform.position.x;
                        n = zhandou_xuanfu.transform.position;
                        float ag;
                        n.x = ag = m;
                        Vector3 ah;
                        zhandou_xuanfu.transform.position = ah = n;
                        o = hit.collider.transform.position.y;
                        p = zhandou_xuanfu.transform.position;
                        float aj;
                        p.y = aj = o;
                        Vector3 ak;
                        zhandou_xuanfu.transform.position = ak = p;
                        ((MeshRenderer)zhandou_xuanfukuang.GetComponent(typeof(MeshRenderer))).material.mainTexture = huoqutietu("ui_beibaotishi/" + youxi.yuyanid + "/" + hit.collider.GetComponent<zhuangbeifangkuai_jiaoben>().id);
                    }
                }
            }
    }

    /// <summary>
    /// Counts the timer down each frame. Once it reaches zero the popup halves in size each frame
    /// until x is 0.001 or less, which takes 15 frames from 20.
    /// </summary>
    public virtual void yincang_zhandouxuanfu()
    {
        zhandouxuanfu_jishi--;
        if (zhandouxuanfu_jishi > 0)
            return;
        float a;
        Vector3 b;
        float c;
        Vector3 d;
        if (!(zhandou_xuanfu.transform.localScale.x <= 0.001f))
        {
            a = zhandou_xuanfu.transform.localScale.x * 0.5f;
            b = zhandou_xuanfu.transform.localScale;
            float g;
            b.x = g = a;
            Vector3 h;
            zhandou_xuanfu.transform.localScale = h = b;
            c = zhandou_xuanfu.transform.localScale.y * 0.5f;
            d = zhandou_xuanfu.transform.localScale;
            float j;
            d.y = j = c;
            Vector3 k;
            zhandou_xuanfu.transform.localScale = k = d;
        }
    }

    /// <summary>
    /// Shows the leiqu popup at scale 20 over "leiqu_tishikuang" while the mouse is on it, and
    /// resets its 5-frame timer.
    /// </summary>
    public virtual void xianshi_leiquxuanfu()
    {
        if (Physics.Raycast(zhuangbei_xiangji.ScreenPointToRay(Input.mousePosition), out hit, 1000f))
            if (hit.collider.name == "leiqu_tishikuang")
            {
                leiqu_xuanfu_jishi = 5;
                Vector3 a = leiqu_xuanfu.transform.localScale;
                a.x = 20;
                a.y = 20;
                leiqu_xuanfu.transform.localScale = a;
                Vector3 b = leiqu_xuanfu.transform.position;
                b.x = hit.collider.transform.position.x;
                b.y = hit.collider.transform.position.y;
                leiqu_xuanfu.transform.position = b;
                ((MeshRenderer)leiqu_xuanfukuang.GetComponent(typeof(MeshRenderer))).material.mainTexture = huoqutietu("ui_wenzi/" + youxi.yuyanid + "/leiqu_tishi");
            }
    }

    /// <summary>
    /// After the timer runs out, the scale is multiplied by 0.85 each frame with no lower stop (20,
    /// 17, 14.45, ...), unlike the other hide methods.
    /// </summary>
    public virtual void yincang_leiquxuanfu()
    {
        leiqu_xuanfu_jishi--;
        if (leiqu_xuanfu_jishi > 0)
            return;
        float a = leiqu_xuanfu.transform.localScale.x * 0.85f;
        Vector3 b = leiqu_xuanfu.transform.localScale;
        float c;
        Vector3 d;
        float f;
        b.x = f = a;
        Vector3 g;
        leiqu_xuanfu.transform.localScale = g = b;
        c = leiqu_xuanfu.transform.localScale.y * 0.85f;
        d = leiqu_xuanfu.transform.localScale;
        float i;
        d.y = i = c;
        Vector3 j;
        leiqu_xuanfu.transform.localScale = j = d;
    }

    /// <summary>
    /// Hover popup for the non-combat panel, run in every state outside jiesuanzhong. It fills the
    /// six zhuangbei_tishi texts as well as the texture.
    /// </summary>
    public virtual void xianshi_saoleixuanfu()
    {
        if (Physics.Raycast(zhuangbei_xiangji.ScreenPointToRay(Input.mousePosition), out hit, 1000f))
            if (hit.collider.tag == "zhuangbei" || hit.collider.tag == "zhuangbei_jineng")
            {
                int a;
                Vector3 b;
                int c;
                Vector3 d;
                float e;
                Vector3 f;
                float g;
                Vector3 h;
                int i;
                Vector3 j;
                int k;
                Vector3 l;
                float m;
                Vector3 n;
                float o;
                Vector3 p;
                if (hit.collider.tag == "zhuangbei_jineng")
                {
                    if (((MeshRenderer)hit.collider.GetComponent(typeof(MeshRenderer))).enabled)
                    {
                        saoleixuanfu_jishi = 5;
                        a = 20;
                        b = saolei_xuanfu.transform.localScale;
                        float q;
                        b.x = q = a;
                        Vector3 s;
                        saolei_xuanfu.transform.localScale = s = b;
                        c = 20;
                        d = saolei_xuanfu.transform.localScale;
                        float t;
                        d.y = t = c;
                        Vector3 u;
                        saolei_xuanfu.transform.localScale = u = d;
                        e = hit.collider.transform.position.x;
                        f = saolei_xuanfu.transform.position;
                        float w;
                        f.x = w = e;
                        Vector3 x;
                        saolei_xuanfu.transform.position = x = f;
                        g = hit.collider.transform.position.y;
                        h = saolei_xuanfu.transform.position;
                        float z;
                        h.y = z = g;
                        Vector3 aa;
                        saolei_xuanfu.transform.position = aa = h;
                        ((MeshRenderer)saolei_xuanfukuang.GetComponent(typeof(MeshRenderer))).material.mainTexture = huoqutietu(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("ui_jinengtishi/", youxi.yuyanid), "/"), ((MeshRenderer)hit.collider.GetComponent(typeof(MeshRenderer))).material.mainTexture.name));
                        // A skill icon has no numbers to show, so all six texts are cleared.
                        zhuangbei_tishi1.text = String.Empty;
                        zhuangbei_tishi2.text = String.Empty;
                        zhuangbei_tishi3.text = String.Empty;
                        zhuangbei_tishi4.text = String.Empty;
                        zhuangbei_tishi5.text = String.Empty;
                        zhuangbei_tishi6.text = String.Empty;
                    }
                }
                else if (hit.collider.GetComponent<zhuangbeifangkuai_jiaoben>().id != 0)
                {
                    saoleixuanfu_jishi = 5;
                    i = 20;
                    j = saolei_xuanfu.transform.localScale;
                    float ab;
                    j.x = ab = i;
                    Vector3 ac;
                    saolei_xuanfu.transform.localScale = ac = j;
                    k = 20;
                    l = saolei_xuanfu.transform.localScale;
                    float ad;
                    l.y = ad = k;
                    Vector3 ae;
                    saolei_xuanfu.transform.localScale = ae = l;
                    m = hit.collider.transform.position.x;
                    n = saolei_xuanfu.transform.position;
                    float ag;
                    n.x = ag = m;
                    Vector3 ah;
                    saolei_xuanfu.transform.position = ah = n;
                    o = hit.collider.transform.position.y;
                    p = saolei_xuanfu.transform.position;
                    float aj;
                    p.y = aj = o;
                    Vector3 ak;
                    saolei_xuanfu.transform.position = ak = p;
                    // Ids above 100000000000000000 choose the texture by zhuangbei_tubiao rather
                    // than by id.
                    if (hit.collider.GetComponent<zhuangbeifangkuai_jiaoben>().id > 100000000000000000L)
                    {
                        ((MeshRenderer)saolei_xuanfukuang.GetComponent(typeof(MeshRenderer))).material.mainTexture = huoqutietu("ui_beibaotishi/" + youxi.yuyanid + "/" + hit.collider.GetComponent<zhuangbeifangkuai_jiaoben>().zhuangbei_tubiao);
                        // Below 500 the six texts show juese_jineng[0..5] times 100, floored; for
                        // example 0.125 shows "12". From 500 up, texts 1, 3 and 5 show baozha,
                        // chuanci and jiguang, and texts 2, 4 and 6 are blank.
                        if (hit.collider.GetComponent<zhuangbeifangkuai_jiaoben>().zhuangbei_tubiao < 500)
                        {
                            zhuangbei_tishi1.text = RuntimeServices.op_Addition(String.Empty, Mathf.Floor(hit.collider.GetComponent<zhuangbeifangkuai_jiaoben>().juese_jineng[0] * 100f));
                            zhuangbei_tishi2.text = RuntimeServices.op_Addition(String.Empty, Mathf.Floor(hit.collider.GetComponent<zhuangbeifangkuai_jiaoben>().juese_jineng[1] * 100f));
                            zhuangbei_tishi3.text = RuntimeServices.op_Addition(String.Empty, Mathf.Floor(hit.collider.GetComponent<zhuangbeifangkuai_jiaoben>().juese_jineng[2] * 100f));
                            zhuangbei_tishi4.text = RuntimeServices.op_Addition(String.Empty, Mathf.Floor(hit.collider.GetComponent<zhuangbeifangkuai_jiaoben>().juese_jineng[3] * 100f));
                            zhuangbei_tishi5.text = RuntimeServices.op_Addition(String.Empty, Mathf.Floor(hit.collider.GetComponent<zhuangbeifangkuai_jiaoben>().juese_jineng[4] * 100f));
                            zhuangbei_tishi6.text = RuntimeServices.op_Addition(String.Empty, Mathf.Floor(hit.collider.GetComponent<zhuangbeifangkuai_jiaoben>().juese_jineng[5] * 100f));
                        }
                        else
                        {
                            zhuangbei_tishi1.text = RuntimeServices.op_Addition(String.Empty, Mathf.Floor(hit.collider.GetComponent<zhuangbeifangkuai_jiaoben>().baozha * 100f));
                            zhuangbei_tishi2.text = String.Empty;
                            zhuangbei_tishi3.text = RuntimeServices.op_Addition(String.Empty, Mathf.Floor(hit.collider.GetComponent<zhuangbeifangkuai_jiaoben>().chuanci * 100f));
                            zhuangbei_tishi4.text = String.Empty;
                            zhuangbei_tishi5.text = RuntimeServices.op_Addition(String.Empty, Mathf.Floor(hit.collider.GetComponent<zhuangbeifangkuai_jiaoben>().jiguang * 100f));
                            zhuangbei_tishi6.text = String.Empty;
                        }
                    }
                    else
                    {
                        ((MeshRenderer)saolei_xuanfukuang.GetComponent(typeof(MeshRenderer))).material.mainTexture = huoqutietu("ui_beibaotishi/" + youxi.yuyanid + "/" + hit.collider.GetComponent<zhuangbeifangkuai_jiaoben>().id);
                        // Other ids show only the texture and clear all six texts.
                        zhuangbei_tishi1.text = String.Empty;
                        zhuangbei_tishi2.text = String.Empty;
                        zhuangbei_tishi3.text = String.Empty;
                        zhuangbei_tishi4.text = String.Empty;
                        zhuangbei_tishi5.text = String.Empty;
                        zhuangbei_tishi6.text = String.Empty;
                    }
                }
            }
    }

    /// <summary>
    /// Same halving shrink as yincang_zhandouxuanfu, applied to saolei_xuanfu.
    /// </summary>
    public virtual void yincang_saoleixuanfu()
    {
        saoleixuanfu_jishi--;
        if (saoleixuanfu_jishi > 0)
            return;
        float a;
        Vector3 b;
        float c;
        Vector3 d;
        if (!(saolei_xuanfu.transform.localScale.x <= 0.001f))
        {
            a = saolei_xuanfu.transform.localScale.x * 0.5f;
            b = saolei_xuanfu.transform.localScale;
            float g;
            b.x = g = a;
            Vector3 h;
            saolei_xuanfu.transform.localScale = h = b;
            c = saolei_xuanfu.transform.localScale.y * 0.5f;
            d = saolei_xuanfu.transform.localScale;
            float j;
            d.y = j = c;
            Vector3 k;
            saolei_xuanfu.transform.localScale = k = d;
        }
    }

    /// <summary>
    /// Rebuilds the bonus totals from scratch each frame, so removing an item lowers them on the
    /// next frame. It reads only the feizhandou_zhuangbei slot components, not the zhuangbei_id
    /// array.
    /// </summary>
    public virtual void zhuangbei_shuxing_diejia()
    {
        baozha = 0;
        jiguang = 0;
        chuanci = 0;
        for (int a = 0; a < jineng_shuliang; a++)
        {
            niuniu_jineng[a] = 0;
            shine_jineng[a] = 0;
            nvpu_jineng[a] = 0;
            xingjianshi_jineng[a] = 0;
        }
        for (int b = 0; b < zhuangbei_gezishuliang; b++)
        {
            // zhuangbei_duixiang picks which character array receives a slot's six juese_jineng
            // values: 10, 11, 12 or 13. Other values add nothing to any array.
            for (int c = 0; c < jineng_shuliang; c++)
                if (feizhandou_zhuangbei[b].zhuangbei_duixiang == 10)
                    niuniu_jineng[c] = niuniu_jineng[c] + feizhandou_zhuangbei[b].juese_jineng[c];
                else if (feizhandou_zhuangbei[b].zhuangbei_duixiang == 11)
                    shine_jineng[c] = shine_jineng[c] + feizhandou_zhuangbei[b].juese_jineng[c];
                else if (feizhandou_zhuangbei[b].zhuangbei_duixiang == 12)
                    nvpu_jineng[c] = nvpu_jineng[c] + feizhandou_zhuangbei[b].juese_jineng[c];
                else if (feizhandou_zhuangbei[b].zhuangbei_duixiang == 13)
                    xingjianshi_jineng[c] = xingjianshi_jineng[c] + feizhandou_zhuangbei[b].juese_jineng[c];
            baozha += feizhandou_zhuangbei[b].baozha;
            jiguang += feizhandou_zhuangbei[b].jiguang;
            chuanci += feizhandou_zhuangbei[b].chuanci;
            // The caps are applied after each slot's values are added, so a running total never
            // goes above 0.66.
            if (!(baozha < 0.66f))
                baozha = 0.66f;
            if (!(jiguang < 0.66f))
                jiguang = 0.66f;
            if (!(chuanci < 0.66f))
                chuanci = 0.66f;
        }
        // Adds the per-run plus saved bonus for each character, divided by 200, to all six
        // entries. For example 30 + 70 adds 0.5 to each entry. Without an active save slot 1 to 3,
        // nothing is added.
        for (int d = 0; d < 6; d++)
            if (youxi.jilu.dangqian_jiluwenjian == 1L)
            {
                niuniu_jineng[d] = niuniu_jineng[d] + (youxi.jilu.jilu_ewai_gongjili[0] + youxi.jilu.jilu1_ewai_gongjili[0]) / 200f;
                shine_jineng[d] = shine_jineng[d] + (youxi.jilu.jilu_ewai_gongjili[1] + youxi.jilu.jilu1_ewai_gongjili[1]) / 200f;
                nvpu_jineng[d] = nvpu_jineng[d] + (youxi.jilu.jilu_ewai_gongjili[2] + youxi.jilu.jilu1_ewai_gongjili[2]) / 200f;
                xingjianshi_jineng[d] = xingjianshi_jineng[d] + (youxi.jilu.jilu_ewai_gongjili[3] + youxi.jilu.jilu1_ewai_gongjili[3]) / 200f;
            }
            else if (youxi.jilu.dangqian_jiluwenjian == 2L)
            {
                niuniu_jineng[d] = niuniu_jineng[d] + (youxi.jilu.jilu_ewai_gongjili[0] + youxi.jilu.jilu2_ewai_gongjili[0]) / 200f;
                shine_jineng[d] = shine_jineng[d] + (youxi.jilu.jilu_ewai_gongjili[1] + youxi.jilu.jilu2_ewai_gongjili[1]) / 200f;
                nvpu_jineng[d] = nvpu_jineng[d] + (youxi.jilu.jilu_ewai_gongjili[2] + youxi.jilu.jilu2_ewai_gongjili[2]) / 200f;
                xingjianshi_jineng[d] = xingjianshi_jineng[d] + (youxi.jilu.jilu_ewai_gongjili[3] + youxi.jilu.jilu2_ewai_gongjili[3]) / 200f;
            }
            else if (youxi.jilu.dangqian_jiluwenjian == 3L)
            {
                niuniu_jineng[d] = niuniu_jineng[d] + (youxi.jilu.jilu_ewai_gongjili[0] + youxi.jilu.jilu3_ewai_gongjili[0]) / 200f;
                shine_jineng[d] = shine_jineng[d] + (youxi.jilu.jilu_ewai_gongjili[1] + youxi.jilu.jilu3_ewai_gongjili[1]) / 200f;
                nvpu_jineng[d] = nvpu_jineng[d] + (youxi.jilu.jilu_ewai_gongjili[2] + youxi.jilu.jilu3_ewai_gongjili[2]) / 200f;
                xingjianshi_jineng[d] = xingjianshi_jineng[d] + (youxi.jilu.jilu_ewai_gongjili[3] + youxi.jilu.jilu3_ewai_gongjili[3]) / 200f;
            }
        // Each entry is then capped at 1.5.
        for (int e = 0; e < 6; e++)
        {
            if (!(niuniu_jineng[e] <= 1.5f))
                niuniu_jineng[e] = 1.5f;
            if (!(shine_jineng[e] <= 1.5f))
                shine_jineng[e] = 1.5f;
            if (!(nvpu_jineng[e] <= 1.5f))
                nvpu_jineng[e] = 1.5f;
            if (!(xingjianshi_jineng[e] <= 1.5f))
                xingjianshi_jineng[e] = 1.5f;
        }
        // These calls run after the arrays are final, so the menus and p_shuxing read this frame's
        // totals.
        for (int f = 0; f < 4; f++)
        {
            juese_caidan_jiaoben[f].xianshi_juesejineng();
            youxi.p_shuxing[f].jineng_weili_diejia();
        }
    }

    /// <summary>
    /// Text turns yellow once a total has reached its 0.66 cap, so the capped value shows as "+66".
    /// </summary>
    public virtual void xianshi_hujiashuxing()
    {
        if (!(baozha < 0.66f))
            baozha_fangyu.color = Color.yellow;
        else
            baozha_fangyu.color = Color.white;
        if (!(jiguang < 0.66f))
            jiguang_fangyu.color = Color.yellow;
        else
            jiguang_fangyu.color = Color.white;
        if (!(chuanci < 0.66f))
            chuanci_fangyu.color = Color.yellow;
        else
            chuanci_fangyu.color = Color.white;
        baozha_fangyu.text = RuntimeServices.op_Addition("+", Mathf.Floor(baozha * 100f));
        jiguang_fangyu.text = RuntimeServices.op_Addition("+", Mathf.Floor(jiguang * 100f));
        chuanci_fangyu.text = RuntimeServices.op_Addition("+", Mathf.Floor(chuanci * 100f));
    }

    /// <summary>
    /// Records one skill id unlocked during the current run, then rebuilds the flag table. An id of
    /// 0 is ignored, and so is anything past the 40-entry list.
    /// </summary>
    public virtual void benceng_jineng_jiesuo(int jineng_id)
    {
        if (jineng_id == 0)
            return;
        if (youxi.jilu.jilu_bencengshuliang >= 40L)
            return;
        youxi.jilu.jilu_bencengliebiao[(int)youxi.jilu.jilu_bencengshuliang] = jineng_id;
        youxi.jilu.jilu_bencengshuliang = youxi.jilu.jilu_bencengshuliang + 1L;
        jinengliebiao_zhuanhuan();
    }

    /// <summary>
    /// Clears flags 1 to 999 and sets them again from the active save slot's list plus the
    /// current-run list, skipping zero entries. It then refreshes levels and icon visibility, so it
    /// must be called after any list change for the flags to match.
    /// </summary>
    public virtual void jinengliebiao_zhuanhuan()
    {
        for (int a = 1; a < 1000; a++)
            jineng_jiesuo[a] = false;
        if (youxi.jilu.dangqian_jiluwenjian == 1L)
        {
            for (int b = 0; b < (int)youxi.jilu.jilu1_jinengshuliang; b++)
                if ((int)youxi.jilu.jilu1_jinengliebiao[b] != 0)
                    jineng_jiesuo[(int)youxi.jilu.jilu1_jinengliebiao[b]] = true;
        }
        else if (youxi.jilu.dangqian_jiluwenjian == 2L)
        {
            for (int c = 0; c < (int)youxi.jilu.jilu2_jinengshuliang; c++)
                if ((int)youxi.jilu.jilu2_jinengliebiao[c] != 0)
                    jineng_jiesuo[(int)youxi.jilu.jilu2_jinengliebiao[c]] = true;
        }
        else if (youxi.jilu.dangqian_jiluwenjian == 3L)
        {
            for (int d = 0; d < (int)youxi.jilu.jilu3_jinengshuliang; d++)
                if ((int)youxi.jilu.jilu3_jinengliebiao[d] != 0)
                    jineng_jiesuo[(int)youxi.jilu.jilu3_jinengliebiao[d]] = true;
        }
        for (int e = 0; e < (int)youxi.jilu.jilu_bencengshuliang; e++)
            if ((int)youxi.jilu.jilu_bencengliebiao[e] != 0)
                jineng_jiesuo[(int)youxi.jilu.jilu_bencengliebiao[e]] = true;
        panduan_jineng_dengji();
        xianshi_jiesuojineng();
        xianshi_zhandou_jiesuojineng();
    }

    /// <summary>
    /// Appends each current-run id to the active save slot's list and clears the run list. The
    /// clear prevents the same ids from being appended again on a later call. The rebuild that
    /// follows finds the same ids, now in the save slot's list.
    /// </summary>
    public virtual void jineng_hebingdao_jilu()
    {
        for (int a = 0; a < (int)youxi.jilu.jilu_bencengshuliang; a++)
            if (youxi.jilu.dangqian_jiluwenjian == 1L)
            {
                youxi.jilu.jilu1_jinengliebiao[(int)youxi.jilu.jilu1_jinengshuliang] = youxi.jilu.jilu_bencengliebiao[a];
                youxi.jilu.jilu1_jinengshuliang = youxi.jilu.jilu1_jinengshuliang + 1L;
            }
            else if (youxi.jilu.dangqian_jiluwenjian == 2L)
            {
                youxi.jilu.jilu2_jinengliebiao[(int)youxi.jilu.jilu2_jinengshuliang] = youxi.jilu.jilu_bencengliebiao[a];
                youxi.jilu.jilu2_jinengshuliang = youxi.jilu.jilu2_jinengshuliang + 1L;
            }
            else if (youxi.jilu.dangqian_jiluwenjian == 3L)
            {
                youxi.jilu.jilu3_jinengliebiao[(int)youxi.jilu.jilu3_jinengshuliang] = youxi.jilu.jilu_bencengliebiao[a];
                youxi.jilu.jilu3_jinengshuliang = youxi.jilu.jilu3_jinengshuliang + 1L;
            }
        qingchu_benceng_jineng_jiesuo();
        jinengliebiao_zhuanhuan();
    }

    /// <summary>
    /// Adds the four per-run hp and gongjili bonuses into the active save slot's totals, then
    /// zeroes the per-run values. After that, a second call adds nothing.
    /// </summary>
    public virtual void ewai_shuxing_hebingdao_jilu()
    {
        for (int a = 0; a < 4; a++)
            if (youxi.jilu.dangqian_jiluwenjian == 1L)
            {
                youxi.jilu.jilu1_ewai_hp[a] = youxi.jilu.jilu1_ewai_hp[a] + youxi.jilu.jilu_ewai_hp[a];
                youxi.jilu.jilu1_ewai_gongjili[a] = youxi.jilu.jilu1_ewai_gongjili[a] + youxi.jilu.jilu_ewai_gongjili[a];
            }
            else if (youxi.jilu.dangqian_jiluwenjian == 2L)
            {
                youxi.jilu.jilu2_ewai_hp[a] = youxi.jilu.jilu2_ewai_hp[a] + youxi.jilu.jilu_ewai_hp[a];
                youxi.jilu.jilu2_ewai_gongjili[a] = youxi.jilu.jilu2_ewai_gongjili[a] + youxi.jilu.jilu_ewai_gongjili[a];
            }
            else if (youxi.jilu.dangqian_jiluwenjian == 3L)
            {
                youxi.jilu.jilu3_ewai_hp[a] = youxi.jilu.jilu3_ewai_hp[a] + youxi.jilu.jilu_ewai_hp[a];
                youxi.jilu.jilu3_ewai_gongjili[a] = youxi.jilu.jilu3_ewai_gongjili[a] + youxi.jilu.jilu_ewai_gongjili[a];
            }
        qingchu_benceng_ewai_shuxing();
    }

    public virtual void qingchu_benceng_ewai_shuxing()
    {
        for (int a = 0; a < 4; a++)
        {
            youxi.jilu.jilu_ewai_gongjili[a] = 0L;
            youxi.jilu.jilu_ewai_hp[a] = 0L;
        }
    }

    /// <summary>
    /// Resets the current-run count and all 40 entries, matching the limit checked in
    /// benceng_jineng_jiesuo.
    /// </summary>
    public virtual void qingchu_benceng_jineng_jiesuo()
    {
        youxi.jilu.jilu_bencengshuliang = 0L;
        for (int a = 0; a < 40; a++)
            youxi.jilu.jilu_bencengliebiao[a] = 0L;
    }

    /// <summary>
    /// Icon mapping: indices 0 to 19 show flags X01 to X05 for X = 1 to 4, and indices 20 to 39
    /// show flags X31 to X35 in the same order.
    /// </summary>
    public virtual void xianshi_jiesuojineng()
    {
        jiesuojineng[0].enabled = jineng_jiesuo[101];
        jiesuojineng[1].enabled = jineng_jiesuo[102];
        jiesuojineng[2].enabled = jineng_jiesuo[103];
        jiesuojineng[3].enabled = jineng_jiesuo[104];
        jiesuojineng[4].enabled = jineng_jiesuo[105];
        jiesuojineng[5].enabled = jineng_jiesuo[201];
        jiesuojineng[6].enabled = jineng_jiesuo[202];
        jiesuojineng[7].enabled = jineng_jiesuo[203];
        jiesuojineng[8].enabled = jineng_jiesuo[204];
        jiesuojineng[9].enabled = jineng_jiesuo[205];
        jiesuojineng[10].enabled = jineng_jiesuo[301];
        jiesuojineng[11].enabled = jineng_jiesuo[302];
        jiesuojineng[12].enabled = jineng_jiesuo[303];
        jiesuojineng[13].enabled = jineng_jiesuo[304];
        jiesuojineng[14].enabled = jineng_jiesuo[305];
        jiesuojineng[15].enabled = jineng_jiesuo[401];
        jiesuojineng[16].enabled = jineng_jiesuo[402];
        jiesuojineng[17].enabled = jineng_jiesuo[403];
        jiesuojineng[18].enabled = jineng_jiesuo[404];
        jiesuojineng[19].enabled = jineng_jiesuo[405];
        jiesuojineng[20].enabled = jineng_jiesuo[131];
        jiesuojineng[21].enabled = jineng_jiesuo[132];
        jiesuojineng[22].enabled = jineng_jiesuo[133];
        jiesuojineng[23].enabled = jineng_jiesuo[134];
        jiesuojineng[24].enabled = jineng_jiesuo[135];
        jiesuojineng[25].enabled = jineng_jiesuo[231];
        jiesuojineng[26].enabled = jineng_jiesuo[232];
        jiesuojineng[27].enabled = jineng_jiesuo[233];
        jiesuojineng[28].enabled = jineng_jiesuo[234];
        jiesuojineng[29].enabled = jineng_jiesuo[235];
        jiesuojineng[30].enabled = jineng_jiesuo[331];
        jiesuojineng[31].enabled = jineng_jiesuo[332];
        jiesuojineng[32].enabled = jineng_jiesuo[333];
        jiesuojineng[33].enabled = jineng_jiesuo[334];
        jiesuojineng[34].enabled = jineng_jiesuo[335];
        jiesuojineng[35].enabled = jineng_jiesuo[431];
        jiesuojineng[36].enabled = jineng_jiesuo[432];
        jiesuojineng[37].enabled = jineng_jiesuo[433];
        jiesuojineng[38].enabled = jineng_jiesuo[434];
        jiesuojineng[39].enabled = jineng_jiesuo[435];
    }

    /// <summary>
    /// Same mapping as xianshi_jiesuojineng, for the combat panel's icons.
    /// </summary>
    public virtual void xianshi_zhandou_jiesuojineng()
    {
        zhandou_jiesuojineng[0].enabled = jineng_jiesuo[101];
        zhandou_jiesuojineng[1].enabled = jineng_jiesuo[102];
        zhandou_jiesuojineng[2].enabled = jineng_jiesuo[103];
        zhandou_jiesuojineng[3].enabled = jineng_jiesuo[104];
        zhandou_jiesuojineng[4].enabled = jineng_jiesuo[105];
        zhandou_jiesuojineng[5].enabled = jineng_jiesuo[201];
        zhandou_jiesuojineng[6].enabled = jineng_jiesuo[202];
        zhandou_jiesuojineng[7].enabled = jineng_jiesuo[203];
        zhandou_jiesuojineng[8].enabled = jineng_jiesuo[204];
        zhandou_jiesuojineng[9].enabled = jineng_jiesuo[205];
        zhandou_jiesuojineng[10].enabled = jineng_jiesuo[301];
        zhandou_jiesuojineng[11].enabled = jineng_jiesuo[302];
        zhandou_jiesuojineng[12].enabled = jineng_jiesuo[303];
        zhandou_jiesuojineng[13].enabled = jineng_jiesuo[304];
        zhandou_jiesuojineng[14].enabled = jineng_jiesuo[305];
        zhandou_jiesuojineng[15].enabled = jineng_jiesuo[401];
        zhandou_jiesuojineng[16].enabled = jineng_jiesuo[402];
        zhandou_jiesuojineng[17].enabled = jineng_jiesuo[403];
        zhandou_jiesuojineng[18].enabled = jineng_jiesuo[404];
        zhandou_jiesuojineng[19].enabled = jineng_jiesuo[405];
        zhandou_jiesuojineng[20].enabled = jineng_jiesuo[131];
        zhandou_jiesuojineng[21].enabled = jineng_jiesuo[132];
        zhandou_jiesuojineng[22].enabled = jineng_jiesuo[133];
        zhandou_jiesuojineng[23].enabled = jineng_jiesuo[134];
        zhandou_jiesuojineng[24].enabled = jineng_jiesuo[135];
        zhandou_jiesuojineng[25].enabled = jineng_jiesuo[231];
        zhandou_jiesuojineng[26].enabled = jineng_jiesuo[232];
        zhandou_jiesuojineng[27].enabled = jineng_jiesuo[233];
        zhandou_jiesuojineng[28].enabled = jineng_jiesuo[234];
        zhandou_jiesuojineng[29].enabled = jineng_jiesuo[235];
        zhandou_jiesuojineng[30].enabled = jineng_jiesuo[331];
        zhandou_jiesuojineng[31].enabled = jineng_jiesuo[332];
        zhandou_jiesuojineng[32].enabled = jineng_jiesuo[333];
        zhandou_jiesuojineng[33].enabled = jineng_jiesuo[334];
        zhandou_jiesuojineng[34].enabled = jineng_jiesuo[335];
        zhandou_jiesuojineng[35].enabled = jineng_jiesuo[431];
        zhandou_jiesuojineng[36].enabled = jineng_jiesuo[432];
        zhandou_jiesuojineng[37].enabled = jineng_jiesuo[433];
        zhandou_jiesuojineng[38].enabled = jineng_jiesuo[434];
        zhandou_jiesuojineng[39].enabled = jineng_jiesuo[435];
    }

    /// <summary>
    /// Loads the slot arrays and the three counts from youxi.jilu. The counts are copied as stored,
    /// not recounted from the arrays.
    /// </summary>
    public virtual void duqu_jilu()
    {
        for (int a = 0; a < 6; a++)
        {
            zhuangbei_id[a] = youxi.jilu.jilu_zhuangbei[a];
            daoju_id[a] = youxi.jilu.jilu_daoju[a];
        }
        for (int b = 0; b < 30; b++)
            beibao_id[b] = youxi.jilu.jilu_beibao[b];
        dangqian_daoju_shuliang = (int)youxi.jilu.jilu_daoju_shuliang;
        dangqian_beibao_shuliang = (int)youxi.jilu.jilu_beibao_shuliang;
        dangqian_zhuangbei_shuliang = (int)youxi.jilu.jilu_zhuangbei_shuliang;
    }

    /// <summary>
    /// Wires everything by name and path: "youxi" and "diren_duihua_zimu" are found in the scene
    /// and the rest are children of this transform. A renamed child makes FindChild return null,
    /// and the .gameObject access then fails. Slot component arrays are filled before
    /// chushihua_zhuangbeifangkuai, which indexes them.
    /// </summary>
    public virtual void Main()
    {
        youxi = (youxi_jiaoben)GameObject.Find("youxi").GetComponent("youxi_jiaoben");
        diren_duihua_zimu = GameObject.Find("diren_duihua_zimu");
        diren_duihua_cd = 0;
        zhandou_juese = transform.FindChild("zhandou_juese").gameObject;
        juese_caidan = transform.FindChild("juese_caidan").gameObject;
        zhuangbei_diban = transform.FindChild("zhuangbei_diban").gameObject;
        zhandou_diban = transform.FindChild("zhandou_diban").gameObject;
        fanhuizhucaidan_anniu = transform.FindChild("fanhuizhucaidan_anniu").gameObject;
        zanting_anniu = transform.FindChild("zanting_anniu").gameObject;
        fangkuai_kucun_tubiao = transform.FindChild("fangkuai_kucun_tubiao").gameObject;
        fangkuai_kucun_tishi = transform.FindChild("zhuangbei_xiangji/fangkuai_kucun_tishi").gameObject;
        fangkuai_kucun = transform.FindChild("zhuangbei_xiangji/fangkuai_kucun_tishi/fangkuai_kucun").gameObject;
        beibaoman_tankuangtishi = transform.FindChild("beibaoman_tankuangtishi").gameObject;
        zhuangbei_tishi1 = (TextMesh)transform.FindChild("saolei_xuanfu/zhuangbei_tishi1").gameObject.GetComponent(typeof(TextMesh));
        zhuangbei_tishi2 = (TextMesh)transform.FindChild("saolei_xuanfu/zhuangbei_tishi2").gameObject.GetComponent(typeof(TextMesh));
        zhuangbei_tishi3 = (TextMesh)transform.FindChild("saolei_xuanfu/zhuangbei_tishi3").gameObject.GetComponent(typeof(TextMesh));
        zhuangbei_tishi4 = (TextMesh)transform.FindChild("saolei_xuanfu/zhuangbei_tishi4").gameObject.GetComponent(typeof(TextMesh));
        zhuangbei_tishi5 = (TextMesh)transform.FindChild("saolei_xuanfu/zhuangbei_tishi5").gameObject.GetComponent(typeof(TextMesh));
        zhuangbei_tishi6 = (TextMesh)transform.FindChild("saolei_xuanfu/zhuangbei_tishi6").gameObject.GetComponent(typeof(TextMesh));
        defentishi = transform.FindChild("defentishi").gameObject;
        dangqiandefen_1 = (TextMesh)transform.FindChild("defentishi/dangqiandefen_1").gameObject.GetComponent(typeof(TextMesh));
        zuigaodefen_1 = (TextMesh)transform.FindChild("defentishi/zuigaodefen_1").gameObject.GetComponent(typeof(TextMesh));
        youjian_tishi = transform.FindChild("youjian_tishi").gameObject;
        lv_tishi = transform.FindChild("lv_tishi").gameObject;
        lv = (TextMesh)transform.FindChild("lv_tishi/lv").gameObject.GetComponent(typeof(TextMesh));
        beibao_xuanzhongkuang = transform.FindChild("beibao/beibao_xuanzhongkuang").gameObject;
        zhandou_zhuangbeizu = transform.FindChild("zhandouzhong_zhuangbei").gameObject;
        zhandou_daojuzu = transform.FindChild("zhandouzhong_daoju").gameObject;
        feizhandou_zhuangbeizu = transform.FindChild("feizhandou_zhuangbei").gameObject;
        feizhandou_daojuzu = transform.FindChild("feizhandou_daoju").gameObject;
        beibaozu = transform.FindChild("beibao").gameObject;
        xingyu = transform.FindChild("xingyu").gameObject;
        xingyu_shuliang = (TextMesh)transform.FindChild("xingyu/xingyu_shuliang").gameObject.GetComponent(typeof(TextMesh));
        jiantou = transform.FindChild("jiantou").gameObject;
        juese_caidan_jiaoben = new juesecaidan_jiaoben[4];
        // Child names are numbered from 1 here ("juese_moxing1" to "juese_moxing4"), while the
        // slot children below are numbered from 0.
        for (int a = 0; a < 4; a++)
            juese_caidan_jiaoben[a] = (juesecaidan_jiaoben)transform.FindChild(RuntimeServices.op_Addition("juese_caidan/juese_moxing", a + 1)).gameObject.GetComponent("juesecaidan_jiaoben");
        zhandouzhong_zhuangbei = new zhuangbeifangkuai_jiaoben[6];
        for (int b = 0; b < 6; b++)
            zhandouzhong_zhuangbei[b] = (zhuangbeifangkuai_jiaoben)transform.FindChild(RuntimeServices.op_Addition("zhandouzhong_zhuangbei/zhuangbei_", b)).gameObject.GetComponent("zhuangbeifangkuai_jiaoben");
        zhandouzhong_daoju = new zhuangbeifangkuai_jiaoben[6];
        for (int c = 0; c < 6; c++)
            zhandouzhong_daoju[c] = (zhuangbeifangkuai_jiaoben)transform.FindChild(RuntimeServices.op_Addition("zhandouzhong_daoju/daoju_", c)).gameObject.GetComponent("zhuangbeifangkuai_jiaoben");
        feizhandou_zhuangbei = new zhuangbeifangkuai_jiaoben[6];
        for (int d = 0; d < 6; d++)
            feizhandou_zhuangbei[d] = (zhuangbeifangkuai_jiaoben)transform.FindChild(RuntimeServices.op_Addition("feizhandou_zhuangbei/zhuangbei_", d)).gameObject.GetComponent("zhuangbeifangkuai_jiaoben");
        feizhandou_daoju = new zhuangbeifangkuai_jiaoben[6];
        for (int e = 0; e < 6; e++)
            feizhandou_daoju[e] = (zhuangbeifangkuai_jiaoben)transform.FindChild(RuntimeServices.op_Addition("feizhandou_daoju/daoju_", e)).gameObject.GetComponent("zhuangbeifangkuai_jiaoben");
        beibao = new zhuangbeifangkuai_jiaoben[30];
        for (int f = 0; f < 30; f++)
            beibao[f] = (zhuangbeifangkuai_jiaoben)transform.FindChild(RuntimeServices.op_Addition("beibao/beibao_", f)).gameObject.GetComponent("zhuangbeifangkuai_jiaoben");
        // Capacities 6, 6 and 30 match the child counts loaded above; the loops in
        // chushihua_zhuangbeifangkuai and duqu_jilu use these numbers directly.
        zhuangbei_shuliang = 6;
        zhuangbei_id = new long[zhuangbei_shuliang];
        daoju_shuliang = 6;
        daoju_id = new long[daoju_shuliang];
        beibao_shuliang = 30;
        beibao_id = new long[beibao_shuliang];
        dangqian_zhuangbei_shuliang = 0;
        dangqian_daoju_shuliang = 0;
        zhuangbei_xiangji = (Camera)transform.FindChild("zhuangbei_xiangji").GetComponent(typeof(Camera));
        chushihua_zhuangbeifangkuai();
        // Size 1000 covers the indices 1 to 999 that jinengliebiao_zhuanhuan clears; skill ids
        // must stay below 1000.
        jineng_jiesuo = new bool[1000];
        juese_jineng_dengji = new int[5];
        jineng131_cd = 0;
        jineng133_cd = 0;
        jineng134_cd = 0;
        jineng331_cd = 0;
        jineng434_shuliang = 0;
        zhandou_xuanfu = transform.FindChild("zhandou_xuanfu").gameObject;
        zhandou_xuanfukuang = transform.FindChild("zhandou_xuanfu/zhandou_xuanfukuang").gameObject;
        wanfatishi_xuanfukuang = transform.FindChild("wanfatishi_xuanfukuang").gameObject;
        leiqu_tishikuang = transform.FindChild("leiqu_tishikuang").gameObject;
        leiqu_xuanfu = transform.FindChild("leiqu_xuanfu").gameObject;
        leiqu_xuanfukuang = transform.FindChild("leiqu_xuanfu/leiqu_xuanfukuang").gameObject;
        saolei_xuanfu = transform.FindChild("saolei_xuanfu").gameObject;
        saolei_xuanfukuang = transform.FindChild("saolei_xuanfu/saolei_xuanfukuang").gameObject;
        niuniu_jineng = new float[6];
        shine_jineng = new float[6];
        nvpu_jineng = new float[6];
        xingjianshi_jineng = new float[6];
        zhuangbei_gezishuliang = 6;
        jineng_shuliang = 6;
        baozha_fangyu = (TextMesh)transform.FindChild("juese_caidan/fangyu_leixing/baozha_fangyu/baozha_shuzhi").gameObject.GetComponent(typeof(TextMesh));
        jiguang_fangyu = (TextMesh)transform.FindChild("juese_caidan/fangyu_leixing/jiguang_fangyu/jiguang_shuzhi").gameObject.GetComponent(typeof(TextMesh));
        chuanci_fangyu = (TextMesh)transform.FindChild("juese_caidan/fangyu_leixing/chuanci_fangyu/chuanci_shuzhi").gameObject.GetComponent(typeof(TextMesh));
        jineng_jiesuotubiao = transform.FindChild("jineng_jiesuotubiao").gameObject;
        // All 40 icons start hidden until jinengliebiao_zhuanhuan sets them from the flags.
        jiesuojineng = new MeshRenderer[40];
        for (int g = 0; g < 40; g++)
        {
            jiesuojineng[g] = (MeshRenderer)transform.FindChild(RuntimeServices.op_Addition("jineng_jiesuotubiao/jiesuojineng", g)).gameObject.GetComponent(typeof(MeshRenderer));
            jiesuojineng[g].enabled = false;
        }
        zhandou_jiesuotubiao = transform.FindChild("zhandou_jiesuotubiao").gameObject;
        zhandou_jiesuojineng = new MeshRenderer[40];
        for (int h = 0; h < 40; h++)
        {
            zhandou_jiesuojineng[h] = (MeshRenderer)transform.FindChild(RuntimeServices.op_Addition("zhandou_jiesuotubiao/jiesuojineng", h)).gameObject.GetComponent(typeof(MeshRenderer));
            zhandou_jiesuojineng[h].enabled = false;
        }
    }
}
