/*
 * Drives a selectable button's look every frame. While unselected, its brightness fades. While the
 * shared game object names it as the current selection, its scale pulses.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

[System.Serializable]
public class anniu_jiaoben : MonoBehaviour
{
    public youxi_jiaoben youxi;
    public int xuanzhongshanshuo;
    public System.String shang;
    public System.String xia;
    public System.String zuo;
    public System.String you;
    public System.String queding;
    public System.String quxiao;
    public int cd;
    public bool jihuo;

    public virtual void Update()
    {
        if ((gameObject.name == "wu")) return;
        cd -= 1;
        // cd falls by one per frame but never below 25. An active unselected button fades from
        // tint 0.75 (cd 50) to 0.375 (cd 25), and an inactive one uses a third of those values.
        if ((cd < 25)) cd = 25;
        (GetComponent(typeof (MeshRenderer)) as MeshRenderer).material.SetColor("_TintColor",  new Color((cd * 0.015f),(cd * 0.015f),(cd * 0.015f)));
        if ((!jihuo)) (GetComponent(typeof (MeshRenderer)) as MeshRenderer).material.SetColor("_TintColor",  new Color((cd * 0.005f),(cd * 0.005f),(cd * 0.005f)));
        if (!(youxi.dangqianxuanzhong_anniu == (gameObject.name))) return;
        cd = 50;
        xuanzhongshanshuo += 1;
        // The counter cycles from 1 to 60. Frames 1–30 grow each axis by 0.001 and frames 31–60
        // shrink it by the same amount, so a full cycle returns the scale to where it started.
        if ((xuanzhongshanshuo > 60)) xuanzhongshanshuo = 1;
        if ((xuanzhongshanshuo < 31))
        {
            gameObject.transform.localScale = (new Vector3((gameObject.transform.localScale.x + 0.001f),(gameObject.transform.localScale.y + 0.001f),(gameObject.transform.localScale.z + 0.001f)));
        }
        else
        {
            gameObject.transform.localScale = (new Vector3((gameObject.transform.localScale.x - 0.001f),(gameObject.transform.localScale.y - 0.001f),(gameObject.transform.localScale.z - 0.001f)));
        }
    }

    public virtual void chushihua()
    {
    }

    public virtual void Main()
    {
        this.youxi = (youxi_jiaoben) GameObject.Find("youxi").GetComponent("youxi_jiaoben");
        this.xuanzhongshanshuo = 15;
        this.cd = 50;
        this.jihuo = true;
    }

    public anniu_jiaoben()
    {
    }
}
