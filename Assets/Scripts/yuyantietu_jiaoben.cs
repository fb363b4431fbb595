/*
 * Swaps the mesh's main texture for a language-specific image, loaded from
 * ui_wenzi/<yuyanid>/<object name>, whenever the shared youxi.yuyanid changes.
 */
using Boo.Lang.Runtime;
using UnityEngine;

[System.Serializable]
public class yuyantietu_jiaoben : MonoBehaviour
{
    // 变量:
    public youxi_jiaoben youxi;
    public int dangqian_yuyan;

    // 函数:
    public virtual Texture huoqutietu(string tietumingzi)
    {
        return (Texture)(Resources.Load(string.Empty + tietumingzi, typeof(Texture)));
    }
    public virtual void qiehuan_yuyantietu()
    {
        // The last loaded id is cached, so Resources.Load runs only when the language changes and
        // not every frame.
        if (dangqian_yuyan != youxi.yuyanid)
        {
            ((MeshRenderer)this.gameObject.GetComponent(typeof(MeshRenderer))).material.mainTexture = huoqutietu("ui_wenzi/" + youxi.yuyanid + "/" + this.gameObject.name);
            dangqian_yuyan = youxi.yuyanid;
        }
    }
    public virtual void Update()
    {
        qiehuan_yuyantietu();
    }
    public virtual void Main()
    {
        youxi = (youxi_jiaoben)GameObject.Find("youxi").GetComponent("youxi_jiaoben");
        // Starting at -1 makes the first Update load a texture, unless yuyanid is itself -1.
        dangqian_yuyan = -1;
    }
}
