/*
 * Controls one piece: chushihua places and arms it, xiaochu clears it and spreads the clear to
 * nearby pieces with the same id, and Update counts down the lock wudi and shades the piece.
 * xiaochu does nothing while wudi is positive. Pieces with ids 1001 to 99999 stay locked while
 * their player slot in youxi has a gongji_id outside a fixed set or has no hp. Neighbours are read
 * from fangkuaiyouxi.fangkuai.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using Boo.Lang.Runtime.DynamicDispatching;

[System.Serializable]
public class fangkuai_jiaoben : MonoBehaviour
{
    public youxi_jiaoben youxi;

    public int bianhao;
    public int id;
    public bool cunzai;
    public int hang;
    public int duiyingjuese;
    public fangkuaiyouxi_jiaoben fangkuaiyouxi;
    public int wudi;
    public int hp;

    public float weili;
    public float gongsu;
    public float zuidahp;
    public float fangyu;
    public float shanghaifantan;

    public virtual void chushihua(object X, object Y, object id, object bianhao)
    {
        // hang keeps Y as an int, but the piece is drawn at Y+10000.
        hang = System.Convert.ToInt32(Y);
        this.id = System.Convert.ToInt32(id);
        this.bianhao = System.Convert.ToInt32(bianhao);
        cunzai = (true);
        Vector3 weizhi = transform.position;
        weizhi.x = (System.Convert.ToSingle(X));
        weizhi.y = (System.Convert.ToSingle(Y) + 10000);
        transform.position = weizhi;
        hp = (100);
        // wudi 1 keeps the piece from being cleared until its first Update drops it to 0.
        wudi = 1;
        if ((this.id > 1000))
        {
            // For example, id 2001 maps to player slot 2001/1000-1 = 1.
            duiyingjuese = (this.id / 1000 - 1);
        }
        this.chushihua_diejiashuxing();
    }
    public virtual void xiaochu()
    {
        if (cunzai)
        {
            if ((wudi <= 0))
            {
                // Setting wudi before visiting neighbours stops the chain from coming back into
                // this piece and recursing forever; cunzai stays true.
                hp = (0);
                wudi = (1);
                {
                    for (int i = 0; (i < fangkuaiyouxi.fangkuai_shuliang); i++)
                    {
                        if (((fangkuai_jiaoben)(fangkuaiyouxi.fangkuai[i].GetComponent("fangkuai_jiaoben"))).cunzai)
                        {
                            if ((fangkuaiyouxi.fangkuai[i] != gameObject))
                            {
                                float juli_x;
                                float juli_y;
                                juli_x = (((fangkuaiyouxi.fangkuai[i].transform.position.x - transform.position.x)));
                                juli_y = (((fangkuaiyouxi.fangkuai[i].transform.position.y - transform.position.y)));
                                // Only ids up to 3 chain, and only within 1.3 units: an offset of
                                // (1, 0) is 1 away and joins, while (1, 1) is about 1.41 away and
                                // does not.
                                if (((id <= 3) && !((Mathf.Sqrt(((juli_x * juli_x) + (juli_y * juli_y))) >= 1.3f))))
                                {
                                    if ((((fangkuai_jiaoben)(fangkuaiyouxi.fangkuai[i].GetComponent("fangkuai_jiaoben"))).id == id))
                                    {
                                        (fangkuaiyouxi.fangkuai[i].GetComponent("fangkuai_jiaoben") as fangkuai_jiaoben).xiaochu();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
    public virtual void Update()
    {
        if (cunzai)
        {
            wudi--;
            if (((id > 1000) && (id < 100000)))
            {
                // The lock is reset to 2 on every frame it holds; on the frame it releases, wudi
                // only falls to 1, so the piece becomes clearable one frame later.
                if ((youxi.p_shuxing[duiyingjuese].gongji_id != 0) && (youxi.p_shuxing[duiyingjuese].gongji_id != 1001) && (youxi.p_shuxing[duiyingjuese].gongji_id != 2001) && (youxi.p_shuxing[duiyingjuese].gongji_id != 3001) && (youxi.p_shuxing[duiyingjuese].gongji_id != 4001))
                {
                    wudi = (2);
                }
                else
                {
                    if ((youxi.p_shuxing[duiyingjuese].hp <= 0))
                    {
                        wudi = (2);
                    }
                }
            }
            if ((wudi > 0))
            {
                ((MeshRenderer)(GetComponent(typeof(MeshRenderer)))).material.SetColor("_Color", new Color(0.2f, 0.2f, 0.2f));
            }
            else
            {
                ((MeshRenderer)(GetComponent(typeof(MeshRenderer)))).material.SetColor("_Color", new Color(0.45f, 0.45f, 0.45f));
            }
        }
    }
    /// <summary>
    /// Only these five ids set an attribute, and each stores the id itself: id 200100 sets gongsu
    /// to 200100 while the other four stay 0.
    /// </summary>
    public virtual void chushihua_diejiashuxing()
    {
        this.qingchu_diejiashuxing();
        switch (id)
        {
            case 200000:
                weili = id;
                break;
            case 200100:
                gongsu = id;
                break;
            case 200200:
                zuidahp = id;
                break;
            case 200300:
                fangyu = id;
                break;
            case 200400:
                shanghaifantan = id;
                break;
        }
    }
    public virtual void qingchu_diejiashuxing()
    {
        weili = (0);
        gongsu = (0);
        zuidahp = (0);
        fangyu = (0);
        shanghaifantan = (0);
    }
    public virtual void Main()
    {

        youxi = ((youxi_jiaoben)(GameObject.Find("youxi").GetComponent("youxi_jiaoben")));

        bianhao = (-(1));
        id = (-(1));
        cunzai = (false);
        fangkuaiyouxi = ((fangkuaiyouxi_jiaoben)(GameObject.Find("fangkuaiyouxi").GetComponent("fangkuaiyouxi_jiaoben")));
        wudi = (0);
        hp = (0);
    }
}
