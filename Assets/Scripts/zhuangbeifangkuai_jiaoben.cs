/*
 * Keeps one slot's icon and decoded stats in step with an id held by the zhuangbei_jiaoben on the
 * "zhuangbei" object. Each Update, qiehuan_tietu copies the id for slot bianhao from the array
 * that leixing picks. Only when that id differs from dangqian_id are the stats cleared and the
 * id's digits decoded by fenge_wuqishuxing or fenge_fangjushuxing. At the same point the texture
 * is reloaded from Resources, and for weapons and armor zhuangbei_shuxing_diejia is called. Main
 * must run first to find zhuangbei and allocate juese_jineng.
 */
using UnityEngine;
[System.Serializable]
public class zhuangbeifangkuai_jiaoben : MonoBehaviour
{
 public zhuangbei_jiaoben zhuangbei;
 public long id;
 public int bianhao;
 public int leixing;
 public long dangqian_id;
 public string zhuangbei_shuxing;
 public int zhuangbei_tubiao;
 public float[] juese_jineng;
 public int zhuangbei_duixiang;
 public float baozha;
 public float jiguang;
 public float chuanci;
 public Texture huoquwuqitietu(string tietumingzi) {
 return (Texture)(Resources.Load(tietumingzi,typeof(Texture)));
 }
 public void chushihua(long id,int leixing,int bianhao) {
 this.id = id;
 this.leixing = leixing;
 this.bianhao = bianhao;
 }
 public void qiehuan_tietu() {
 if (leixing == 0) {
 if (id != zhuangbei.zhuangbei_id[bianhao]) {
 id = zhuangbei.zhuangbei_id[bianhao];
 }
 }
 else if (leixing == 1) {
 if (id != zhuangbei.daoju_id[bianhao]) {
 id = zhuangbei.daoju_id[bianhao];
 }
 }
 else if (leixing == 2) {
 if (id != zhuangbei.beibao_id[bianhao]) {
 id = zhuangbei.beibao_id[bianhao];
 }
 }
 if (dangqian_id != id) {
 qingkong_shuju();
 // For a 19-digit id, id/10^17 gives its leading two digits, so 1234567890123456789 gives 12, a
 // weapon. A value of 15 means armor, other positive ids load a daoju texture, and zero or less
 // loads putong.
 if (((id/100000000000000000) >= (11)) && ((id/100000000000000000) <= (14))) {
 fenge_wuqishuxing();
 (GetComponent(typeof(MeshRenderer)) as MeshRenderer).material.mainTexture = huoquwuqitietu((("wuqi/")) + (zhuangbei_tubiao));
 zhuangbei.zhuangbei_shuxing_diejia();
 }
 else if ((id/100000000000000000) == (15)) {
 fenge_fangjushuxing();
 (GetComponent(typeof(MeshRenderer)) as MeshRenderer).material.mainTexture = huoquwuqitietu((("hujia/")) + (zhuangbei_tubiao));
 zhuangbei.zhuangbei_shuxing_diejia();
 }
 else if (id > (0)) {
 (GetComponent(typeof(MeshRenderer)) as MeshRenderer).material.mainTexture = huoquwuqitietu((("daoju/")) + (id));
 }
 else {
 (GetComponent(typeof(MeshRenderer)) as MeshRenderer).material.mainTexture = huoquwuqitietu("putong");
 }
 dangqian_id = id;
 }
 }
 public void Update() {
 // An id of -5 freezes the slot, so nothing is re-read or redrawn.
 if (id == (-(5))) {
 return;
 }
 qiehuan_tietu();
 }
 public void fenge_wuqishuxing() {
 zhuangbei_shuxing = ((string.Empty)) + id;
 // Weapon ids have 19 digits, so two-digit pairs read backwards from the end become fractions:
 // last digits "25" give 0.25.
 juese_jineng[0] = int.Parse(zhuangbei_shuxing.Substring(17,2)) / 100f;
 juese_jineng[1] = int.Parse(zhuangbei_shuxing.Substring(15,2)) / 100f;
 juese_jineng[2] = int.Parse(zhuangbei_shuxing.Substring(13,2)) / 100f;
 juese_jineng[3] = int.Parse(zhuangbei_shuxing.Substring(11,2)) / 100f;
 juese_jineng[4] = int.Parse(zhuangbei_shuxing.Substring(9,2)) / 100f;
 juese_jineng[5] = int.Parse(zhuangbei_shuxing.Substring(7,2)) / 100f;
 zhuangbei_duixiang = int.Parse(zhuangbei_shuxing.Substring(1,2));
 zhuangbei_tubiao = int.Parse(zhuangbei_shuxing.Substring(1,3));
 }
 public void fenge_fangjushuxing() {
 zhuangbei_shuxing = ((string.Empty)) + id;
 // Armor reads three-digit groups instead, so "150" gives 1.5.
 baozha = int.Parse(zhuangbei_shuxing.Substring(16,3)) / 100f;
 jiguang = int.Parse(zhuangbei_shuxing.Substring(13,3)) / 100f;
 chuanci = int.Parse(zhuangbei_shuxing.Substring(10,3)) / 100f;
 zhuangbei_tubiao = int.Parse(zhuangbei_shuxing.Substring(1,3));
 }
 public void qingkong_shuju() {
 zhuangbei_shuxing = (string.Empty);
 zhuangbei_duixiang = 0;
 juese_jineng[0] = 0;
 juese_jineng[1] = 0;
 juese_jineng[2] = 0;
 juese_jineng[3] = 0;
 juese_jineng[4] = 0;
 juese_jineng[5] = 0;
 baozha = 0;
 jiguang = 0;
 chuanci = 0;
 }
 public void Main() {
 zhuangbei = (zhuangbei_jiaoben)(GameObject.Find("zhuangbei").GetComponent("zhuangbei_jiaoben"));
 juese_jineng = new float[6];
 }
}
