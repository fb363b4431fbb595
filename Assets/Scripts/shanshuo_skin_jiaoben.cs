/*
 * Main finds the youxi_jiaoben on the object named youxi and zeroes shanshuo_cd; there is no
 * per-frame code.
 */
using Boo.Lang.Runtime;
using UnityEngine;

[System.Serializable]
public class shanshuo_skin_jiaoben : MonoBehaviour
{
    // 变量:
    public youxi_jiaoben youxi;
    public float shanshuo_cd;

    // 函数:
    public virtual void Main()
    {
        youxi = (youxi_jiaoben)GameObject.Find("youxi").GetComponent("youxi_jiaoben");
        shanshuo_cd = 0;
    }
}
