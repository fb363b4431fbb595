/*
 * After more than three Update calls, shows "X" followed by youxi.fangkuaiyouxi.fangkuai_kucun on
 * this object's TextMesh every frame.
 */
using UnityEngine;
[System.Serializable]
public class linshi : MonoBehaviour
{
 public int zhenshu;
 public youxi_jiaoben youxi;
 public void Update() {
 zhenshu += 1;
 if (zhenshu > 3) {
 (GetComponent(typeof(TextMesh)) as TextMesh).text = ("X") + (youxi.fangkuaiyouxi.fangkuai_kucun);
 }
 }
 public void Main() {
 zhenshu = 0;
 youxi = (youxi_jiaoben)(GameObject.Find("youxi").GetComponent("youxi_jiaoben"));
 }
}
