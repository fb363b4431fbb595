/*
 * Keeps two fixed pools of drop objects cloned from the scene object "diaoluo", plus per-category
 * item lists used to roll random drop codes. Main sets everything up in order: it sizes and clones
 * both pools, then builds the eight category lists. shuachudiaoluo and shuachudiaoluo2 reuse
 * pooled objects round-robin and call chushihua on each, so a full pool re-initialises its oldest
 * drop. chouqian rolls a category from percentage weights and packs it with a random item index
 * through uu, and qingchu retires every live drop.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using Boo.Lang.Runtime.DynamicDispatching;

[System.Serializable]
public class diaoluokongzhi_jiaoben : MonoBehaviour
{
    public youxi_jiaoben youxi;

    /// <summary>
    /// Pool sizes; the spawn methods wrap their cursors at these, so they must equal the lengths of
    /// diaoluo and diaoluo2.
    /// </summary>
    public int diaoluo_shuliang;
    public int diaoluo2_shuliang;
    public GameObject[] diaoluo;
    public GameObject[] diaoluo2;
    /// <summary>
    /// Round-robin cursors: the next pool slot to reuse, kept in 0..size-1.
    /// </summary>
    public int diaoluo_id;
    public int diaoluo2_id;


    /// <summary>
    /// Indexed by category 0..7: daoju holds each category's shuffled list and daojushuliang its
    /// item count.
    /// </summary>
    public UnityScript.Lang.Array daoju;
    public UnityScript.Lang.Array daojushuliang;
    public UnityScript.Lang.Array daojuid;


    /// <summary>
    /// Packs a category and an index as a*10000+b via runtime operator dispatch, so uu(3, 7) gives
    /// 30007; an index of 10000 or more would spill into the category digits.
    /// </summary>
    public virtual object uu(object a, object b)
    {
        return RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Multiply", a, 10000), b);
    }
    /// <summary>
    /// Random.Range excludes its int upper bound, hence the +1: r(0, 4) yields 0 to 4.
    /// </summary>
    public virtual int r(int r1, int r2)
    {
        return UnityEngine.Random.Range(r1, r2 + 1);
    }
    public virtual void chushihuadiaoluo()
    {
        {
            for (int i = 0; (i < diaoluo_shuliang); i++)
            {
                // Clones are parked at (11110, 111110, 0) with the template's rotation until
                // chushihua places them.
                diaoluo[i] = (GameObject)Instantiate((GameObject.Find("diaoluo")), new Vector3(11110, 111110, 0), GameObject.Find("diaoluo").transform.rotation);
            }
            for (int i = 0; (i < diaoluo2_shuliang); i++)
            {
                diaoluo2[i] = (GameObject)Instantiate((GameObject.Find("diaoluo")), new Vector3(11110, 111110, 0), GameObject.Find("diaoluo").transform.rotation);
                // Only second-pool clones get the "diaoluo2" tag.
                diaoluo2[i].tag = "diaoluo2";
            }
        }
    }
    public virtual void shuachudiaoluo(object X, object Y, object bianhao, int shuliang)
    {
        {
            // Reuses slots in order and wraps: with a pool of 3, diaoluo_id 2 and shuliang 2,
            // slots 2 then 0 are initialised and diaoluo_id ends at 1. A slot that is still live
            // is re-initialised anyway.
            for (int i = 0; (i < shuliang); i++)
            {
                (diaoluo[diaoluo_id].GetComponent("diaoluo_jiaoben") as diaoluo_jiaoben).chushihua(X, Y, bianhao);
                diaoluo_id++;
                if ((diaoluo_id == diaoluo_shuliang))
                {
                    diaoluo_id = 0;
                }
            }
        }
    }
    public virtual void shuachudiaoluo2(object X, object Y, object bianhao, int shuliang)
    {
        {
            for (int i = 0; (i < shuliang); i++)
            {
                (diaoluo2[diaoluo2_id].GetComponent("diaoluo_jiaoben") as diaoluo_jiaoben).chushihua(X, Y, bianhao);
                diaoluo2_id++;
                if ((diaoluo2_id == diaoluo2_shuliang))
                {
                    diaoluo2_id = 0;
                }
            }
        }
    }
    public virtual void chushihuadiaoluoshuju()
    {
        //	消耗品
        daojushuliang[0] = (5);
        daojuid[0] = (0);
        this.suijiliebiao(daoju[0], System.Convert.ToInt32(daojushuliang[0]), 1);
        daojushuliang[1] = (6);
        daojuid[1] = (0);
        this.suijiliebiao(daoju[1], System.Convert.ToInt32(daojushuliang[1]), 5);
        daojushuliang[2] = (15);
        daojuid[2] = (0);
        this.suijiliebiao(daoju[2], System.Convert.ToInt32(daojushuliang[2]), 1);
        daojushuliang[3] = (3);
        daojuid[3] = (0);
        this.suijiliebiao(daoju[3], System.Convert.ToInt32(daojushuliang[3]), 1);
        daojushuliang[4] = (2);
        daojuid[4] = (0);
        this.suijiliebiao(daoju[4], System.Convert.ToInt32(daojushuliang[4]), 1);
        daojushuliang[5] = (1);
        daojuid[5] = (0);
        this.suijiliebiao(daoju[5], System.Convert.ToInt32(daojushuliang[5]), 1);
        daojushuliang[6] = (4);
        daojuid[6] = (0);
        this.suijiliebiao(daoju[6], System.Convert.ToInt32(daojushuliang[6]), 1);
    //	武器
        daojushuliang[7] = (40);
        daojuid[7] = (0);
        this.suijiliebiao(daoju[7], System.Convert.ToInt32(daojushuliang[7]), 1);
    }
    /// <summary>
    /// Fills shuzu in descending order (5 items give 4,3,2,1,0), then swaps each slot with a random
    /// one inside a window of shuliang/suijixing slots starting at it; suijixing 1 shuffles across
    /// the whole remainder, while larger values keep items near their start.
    /// </summary>
    public virtual void suijiliebiao(object shuzu, int shuliang, int suijixing)
    {
        {
            for (int i = 0; (i < shuliang); i++)
            {
                RuntimeServices.SetSlice(shuzu, System.String.Empty, new object[] {i, ((shuliang - i) - 1)});
            }
        }
        int suiji_xuhao;
        suiji_xuhao = 0;
        int jiaohuan_zhi;
        jiaohuan_zhi = 0;
        for (int i = 0; (i < shuliang); i++)
        {
            // The int upper bound is exclusive, so a window of 1 or 0 always picks i and the swap
            // changes nothing.
            suiji_xuhao = UnityEngine.Random.Range(i, (i + (shuliang / suijixing)));
            // Overflow piles onto the last slot: with 5 items and suijixing 1, i=3 draws 3..7 and
            // every draw from 5 up becomes 4.
            if ((suiji_xuhao >= shuliang))
            {
                suiji_xuhao = (shuliang - 1);
            }
            jiaohuan_zhi = System.Convert.ToInt32(RuntimeServices.GetSlice(shuzu, System.String.Empty, new object[] {i}));
            RuntimeServices.SetSlice(shuzu, System.String.Empty, new object[] {i, RuntimeServices.GetSlice(shuzu, System.String.Empty, new object[] {suiji_xuhao})});
            RuntimeServices.SetSlice(shuzu, System.String.Empty, new object[] {suiji_xuhao, jiaohuan_zhi});
        }
    }
    /// <summary>
    /// Types 0, 1 and 99 call chouqian with every weight 0, which never hits, and other types skip
    /// the switch, so each type yields 0.
    /// </summary>
    public virtual int diaoluoguize(int leixing)
    {
        int bianhao;
        bianhao = 0;
        switch (leixing)
        {
            case 0:
                bianhao = System.Convert.ToInt32(this.chouqian(0, 0, 0, 0, 0, 0, 0));
                break;
            case 1:
                bianhao = System.Convert.ToInt32(this.chouqian(0, 0, 0, 0, 0, 0, 0));
                break;
            case 99:
                bianhao = System.Convert.ToInt32(this.chouqian(0, 0, 0, 0, 0, 0, 0));
                break;
        }
        return bianhao;
    }
    /// <summary>
    /// Each weight is tried only after the earlier ones miss, against a range shrunk by the weights
    /// already spent, so the weights act roughly as absolute percentages: with a=20 and b=40,
    /// category 1 wins 20% of rolls and Range(0, 80) &lt; 40 wins half of the rest, about 40%
    /// overall.
    /// </summary>
    public virtual object chouqian(object a, object b, object c, object d, object e, object f, object g)
    {
        int xuanzhongzhonglei;
        xuanzhongzhonglei = 0;
        if ((UnityEngine.Random.Range(0, 100f) < System.Convert.ToSingle(a)))
        {
            xuanzhongzhonglei = 1;
        }
        else
        {
            if ((UnityEngine.Random.Range(0, (int)(100f - System.Convert.ToSingle(a))) < System.Convert.ToSingle(b)))
            {
                xuanzhongzhonglei = 2;
            }
            else
            {
                if ((UnityEngine.Random.Range(0, (int)((100f - System.Convert.ToSingle(a)) - System.Convert.ToSingle(b))) < System.Convert.ToSingle(c)))
                {
                    xuanzhongzhonglei = 3;
                }
                else
                {
                    if ((UnityEngine.Random.Range(0, (int)(((100f - System.Convert.ToSingle(a)) - System.Convert.ToSingle(b)) - System.Convert.ToSingle(c))) < System.Convert.ToSingle(d)))
                    {
                        xuanzhongzhonglei = 4;
                    }
                    else
                    {
                        if ((UnityEngine.Random.Range(0, (int)((((100f - System.Convert.ToSingle(a)) - System.Convert.ToSingle(b)) - System.Convert.ToSingle(c)) - System.Convert.ToSingle(d))) < System.Convert.ToSingle(e)))
                        {
                            xuanzhongzhonglei = 5;
                        }
                        else
                        {
                            if ((UnityEngine.Random.Range(0, (int)(((((100f - System.Convert.ToSingle(a)) - System.Convert.ToSingle(b)) - System.Convert.ToSingle(c)) - System.Convert.ToSingle(d)) - System.Convert.ToSingle(e))) < System.Convert.ToSingle(f)))
                            {
                                xuanzhongzhonglei = 6;
                            }
                            else
                            {
                                if ((UnityEngine.Random.Range(0, (int)((((((100f - System.Convert.ToSingle(a)) - System.Convert.ToSingle(b)) - System.Convert.ToSingle(c)) - System.Convert.ToSingle(d)) - System.Convert.ToSingle(e)) - System.Convert.ToSingle(f))) < System.Convert.ToSingle(g)))
                                {
                                    xuanzhongzhonglei = 7;
                                }
                                else
                                {
                                    xuanzhongzhonglei = 0;
                                }
                            }
                        }
                    }
                }
            }
        }
        object bianhao;
        if ((xuanzhongzhonglei == 0))
        {
            bianhao = 0;
        }
        else
        {
            // A hit packs the category with a random index below its count: category 2 with 15
            // items gives 20000 to 20014; a count of 0 or less returns null.
            a = this.uu(xuanzhongzhonglei, this.r(0, (System.Convert.ToInt32(daojushuliang[xuanzhongzhonglei]) - 1)));
            bianhao = (((System.Convert.ToInt32(daojushuliang[xuanzhongzhonglei]) > 0))? (a) : (null));
        }
        return bianhao;
    }
    public virtual void daojuxiaoguo(object bianhao)
    {
        switch (bianhao)
        {
            case 0:
                break;
        }
    }
    public virtual void jiesuodiaoluo(object diaoluobianhao)
    {
        switch (diaoluobianhao)
        {
            case 1:
                break;
        }
    }
    public virtual void qingchu()
    {
        {
            // Only pooled drops whose cunzai is set get xiaoshi; idle ones are left alone.
            for (int i = 0; (i < diaoluo_shuliang); i++)
            {
                if (((diaoluo_jiaoben)(diaoluo[i].GetComponent(typeof(diaoluo_jiaoben)))).cunzai)
                {
                    ((diaoluo_jiaoben)(diaoluo[i].GetComponent(typeof(diaoluo_jiaoben)))).xiaoshi();
                }
            }
            for (int i = 0; (i < diaoluo2_shuliang); i++)
            {
                if (((diaoluo_jiaoben)(diaoluo2[i].GetComponent(typeof(diaoluo_jiaoben)))).cunzai)
                {
                    ((diaoluo_jiaoben)(diaoluo2[i].GetComponent(typeof(diaoluo_jiaoben)))).xiaoshi();
                }
            }
        }
    }
    public virtual void Main()
    {

        youxi = ((youxi_jiaoben)(GameObject.Find("youxi").GetComponent("youxi_jiaoben")));

        // With one object per pool, each spawn re-initialises the same drop.
        diaoluo_shuliang = (1);
        diaoluo2_shuliang = (1);
        diaoluo = new GameObject[diaoluo_shuliang];
        diaoluo2 = new GameObject[diaoluo2_shuliang];
        diaoluo_id = (0);
        diaoluo2_id = (0);
        this.chushihuadiaoluo();
        // The eight inner arrays must exist before chushihuadiaoluoshuju fills and shuffles them.
        daoju = new UnityScript.Lang.Array();
        daoju[0] = new UnityScript.Lang.Array();
        daoju[1] = new UnityScript.Lang.Array();
        daoju[2] = new UnityScript.Lang.Array();
        daoju[3] = new UnityScript.Lang.Array();
        daoju[4] = new UnityScript.Lang.Array();
        daoju[5] = new UnityScript.Lang.Array();
        daoju[6] = new UnityScript.Lang.Array();
        daoju[7] = new UnityScript.Lang.Array();
        daojushuliang = new UnityScript.Lang.Array();
        daojuid = new UnityScript.Lang.Array();
        this.chushihuadiaoluoshuju();
    }
}
