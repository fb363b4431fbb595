/*
 * Handles clicks on the battle pause window. Each frame, a left-click ray from zhandou_xiangji is
 * tested against colliders tagged zanting, and the collider's name picks the action: change the
 * volume, toggle music, toggle monster voice, resume, or return to the start screen. Settings are
 * written into youxi and youxi.jilu, and the indicator textures are rebuilt from the saved flag
 * values. chongzhi repaints the window from that saved state. Main has to run before Update or
 * chongzhi, since both dereference youxi and the child references it resolves.
 */
using Boo.Lang.Runtime;
using UnityEngine;

[System.Serializable]
public class zhandouchuangkou_jiaoben : MonoBehaviour
{
    // 物品:
    public youxi_jiaoben youxi;
    /// <summary>
    /// Reused as the out target of every raycast; it holds only the most recent hit.
    /// </summary>
    public RaycastHit hit;
    public Camera zhandou_xiangji;
    public GameObject yinliang_anniu;
    public GameObject bgm_anniu;
    public GameObject guaiwuyuyin_anniu;
    public GameObject fanhuiyouxi_anniu;
    public GameObject fanhuisaolei_anniu;
    public TextMesh yinliang_1;
    public GameObject bgm_anniu_zhuangtai;
    public GameObject guaiwuyuyin_anniu_zhuangtai;
    public guaiwuduihua_jiaoben guaiwu_duihua;

    // 函数:
    public virtual Texture huoqutietu(string tietumingzi)
    {
        // The path is resolved inside a Resources folder; if nothing is found, null is assigned
        // and the indicator loses its texture.
        return (Texture)(Resources.Load(tietumingzi, typeof(Texture)));
    }
    public virtual void shubiao_zhixing()
    {
        // While jiesuanzhong is set, the pause buttons ignore every click.
        if (youxi.jiesuanzhong) return;
        // Reacts only on the frame the left button goes down, and only to colliders within 1000
        // units of the camera.
        if (Input.GetMouseButtonDown(0) &&
            Physics.Raycast(zhandou_xiangji.ScreenPointToRay(Input.mousePosition), out hit, 1000))
        {
            // A hit on anything not tagged zanting ends the handler, so nothing else reacts
            // through this script.
            if (hit.collider.tag != "zanting") return;
            string anniu_mingzi
                = hit.collider.name;
            if (anniu_mingzi == "yinliang_jia")
            {
                // Volume is an integer step from 0 to 8.
                youxi.yinliang = youxi.yinliang + 1;
                if (youxi.yinliang > 8) youxi.yinliang = 8;
                // Each step adds 0.125 to the listener volume: for example, 8 gives 1.0 and 3
                // gives 0.375.
                AudioListener.volume = youxi.yinliang * 0.125f;
                yinliang_1.text = string.Empty + youxi.yinliang;
            }
            else if (anniu_mingzi == "yinliang_jian")
            {
                youxi.yinliang = youxi.yinliang - 1;
                if (youxi.yinliang < 0) youxi.yinliang = 0;
                AudioListener.volume = youxi.yinliang * 0.125f;
                yinliang_1.text = string.Empty + youxi.yinliang;
            }
            else if (anniu_mingzi == "bgm_anniu")
            {
                // A flag of 0 turns the music on and stores 1. A flag of 1 disables it and stores
                // 0. Any other value is left alone, but the texture is still reloaded.
                if (youxi.jilu.jilu_bgm_guanbi == 0)
                {
                    youxi.beijingyinyue.enabled = true;
                    youxi.beijingyinyue.Play();
                    youxi.jilu.jilu_bgm_guanbi = 1;
                }
                else if (youxi.jilu.jilu_bgm_guanbi == 1)
                {
                    youxi.beijingyinyue.enabled = false;
                    youxi.jilu.jilu_bgm_guanbi = 0;
                }
                ((MeshRenderer)bgm_anniu_zhuangtai.GetComponent(typeof(MeshRenderer))).material.mainTexture = huoqutietu("ui_wenzi/bgm_anniu_zhuangtai" + youxi.jilu.jilu_bgm_guanbi);

            }
            else if (anniu_mingzi == "guaiwuyuyin_anniu")
            {
                // Only the flag flips here; this script changes no audio for monster voice.
                if (youxi.jilu.jilu_guaiwuyuyin_guanbi == 0) youxi.jilu.jilu_guaiwuyuyin_guanbi = 1;
                else if (youxi.jilu.jilu_guaiwuyuyin_guanbi == 1) youxi.jilu.jilu_guaiwuyuyin_guanbi = 0;
                ((MeshRenderer)guaiwuyuyin_anniu_zhuangtai.GetComponent(typeof(MeshRenderer))).material.mainTexture = huoqutietu("ui_wenzi/guaiwuyuyin_anniu_zhuangtai" + youxi.jilu.jilu_guaiwuyuyin_guanbi);
            }
            else if (anniu_mingzi == "fanhuiyouxi_anniu")
            {
                // Resuming is handed off to uigongneng as the command string huifuyouxi.
                youxi.uigongneng.zhixing("huifuyouxi");
            }
            else if (anniu_mingzi == "fanhuisaolei_anniu")
            {
                // The state is switched to kaishijiemian before zantingtuichu runs, so that call
                // sees the new state.
                youxi.zhuangtai = "kaishijiemian";
                youxi.gk.zantingtuichu();
            }
        }
    }
    public virtual void Update()
    {
        shubiao_zhixing();
    }
    public virtual void chongzhi()
    {
        // Repaints the volume number and both indicators from stored values, so the window matches
        // saved settings when it opens.
        yinliang_1.text = string.Empty + youxi.yinliang;
        ((MeshRenderer)bgm_anniu_zhuangtai.GetComponent(typeof(MeshRenderer))).material.mainTexture = huoqutietu("ui_wenzi/bgm_anniu_zhuangtai" + youxi.jilu.jilu_bgm_guanbi);
        ((MeshRenderer)guaiwuyuyin_anniu_zhuangtai.GetComponent(typeof(MeshRenderer))).material.mainTexture = huoqutietu("ui_wenzi/guaiwuyuyin_anniu_zhuangtai" + youxi.jilu.jilu_guaiwuyuyin_guanbi);
    }
    public virtual void Main()
    {
        youxi = (youxi_jiaoben)GameObject.Find("youxi").GetComponent("youxi_jiaoben");
        // Transform.FindChild returns null when a path is missing, so each hierarchy path here
        // must match the prefab exactly.
        zhandou_xiangji = (Camera)this.transform.FindChild("zhandou_xiangji").gameObject.GetComponent(typeof(Camera));
        yinliang_anniu = this.transform.FindChild("zhandou_zantingchuangkou/zanting_3d/yinliang_anniu").gameObject;
        bgm_anniu = this.transform.FindChild("zhandou_zantingchuangkou/zanting_3d/bgm_anniu").gameObject;
        guaiwuyuyin_anniu = this.transform.FindChild("zhandou_zantingchuangkou/zanting_3d/guaiwuyuyin_anniu").gameObject;
        fanhuiyouxi_anniu = this.transform.FindChild("zhandou_zantingchuangkou/zanting_3d/fanhuiyouxi_anniu").gameObject;
        fanhuisaolei_anniu = this.transform.FindChild("zhandou_zantingchuangkou/zanting_3d/fanhuisaolei_anniu").gameObject;
        yinliang_1 = (TextMesh)this.transform.FindChild("zhandou_zantingchuangkou/zanting_3d/yinliang_anniu/yinliang_1").gameObject.GetComponent(typeof(TextMesh));
        bgm_anniu_zhuangtai = this.transform.FindChild("zhandou_zantingchuangkou/zanting_3d/bgm_anniu/bgm_anniu_zhuangtai").gameObject;
        guaiwuyuyin_anniu_zhuangtai = this.transform.FindChild("zhandou_zantingchuangkou/zanting_3d/guaiwuyuyin_anniu/guaiwuyuyin_anniu_zhuangtai").gameObject;
        // Found globally by object name, not under this window.
        guaiwu_duihua = (guaiwuduihua_jiaoben)GameObject.Find("guaiwuduihua").GetComponent("guaiwuduihua_jiaoben");
    }
}
