using UnityEngine;
[System.Serializable]
public class linshi : MonoBehaviour
{
 public int a;
 public youxi_jiaoben youxi;
 public void Update() {
 a += 1;
 if (a > 3) {
 (GetComponent(typeof(TextMesh)) as TextMesh).text = ("X") + (youxi.fangkuaiyouxi.fangkuai_kucun);
 }
 }
 public void Main() {
 a = 0;
 youxi = (youxi_jiaoben)(((GameObject)(GameObject.Find("youxi"))).GetComponent("youxi_jiaoben"));
 }
}
