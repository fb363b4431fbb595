/*
 * Pulses the mesh material's _EmissionColor as a grey level between 0 and 1, with the phase taken
 * from the shared youxi_jiaoben's zongshijian.
 */
using UnityEngine;

[System.Serializable]
public class shanshuo_jiaoben : MonoBehaviour
{
    // 变量:
    public youxi_jiaoben youxi;
    public float shanshuo_cd;

    // 函数:
    public virtual void Update()
    {
        // The phase is recomputed from game time rather than added up, so every object using this
        // script blinks in step.
        shanshuo_cd = youxi.zongshijian * 0.03f;
        float lv = (Mathf.Sin(shanshuo_cd) + 1) / 2;
        ((MeshRenderer)GetComponent(typeof(MeshRenderer))).material.SetColor("_EmissionColor", new Color(lv, lv, lv, 1));
    }
    public virtual void Main()
    {
        youxi = (youxi_jiaoben)GameObject.Find("youxi").GetComponent("youxi_jiaoben");
        shanshuo_cd = 0;
    }
}
