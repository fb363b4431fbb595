/*
 * Every 600 Update calls, starting with the first because shuachu_cd begins at 0, spawns one drop
 * from the second pool of the diaoluokongzhi object at this object's x, at y 300, with code 50000.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using Boo.Lang.Runtime.DynamicDispatching;

[System.Serializable]
public class fangjian_jiaoben : MonoBehaviour
{
    public diaoluokongzhi_jiaoben dlkz;

    public int shuachu_cd;

    public virtual void Update()
    {
        shuachu_cd--;
        if ((shuachu_cd <= 0))
        {
            shuachu_cd = (600);
            dlkz.shuachudiaoluo2(transform.position.x, (300), (50000), 1);
        }
    }
    public virtual void Main()
    {

        dlkz = ((diaoluokongzhi_jiaoben)(GameObject.Find("diaoluokongzhi").GetComponent("diaoluokongzhi_jiaoben")));

        shuachu_cd = (0);
    }
}
