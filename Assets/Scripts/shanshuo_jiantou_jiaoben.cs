/*
 * Fades the mesh material's _TintColor alpha up and down every frame, between 0 and 0.25, so the
 * object blinks softly.
 */
using UnityEngine;

[System.Serializable]
public class shanshuo_jiantou_jiaoben : MonoBehaviour
{
    // 变量:
    public float shanshuo_cd;

    // 函数:
    public virtual void Update()
    {
        // Advances the phase by 0.03 each frame, so one full blink takes about 209 frames.
        shanshuo_cd = shanshuo_cd + 0.03f;
        ((MeshRenderer)GetComponent(typeof(MeshRenderer))).material.SetColor("_TintColor", new Color(1, 1, 1, (Mathf.Sin(shanshuo_cd) + 1) / 8));
    }
    public virtual void Main()
    {
        shanshuo_cd = 0;
    }
}
