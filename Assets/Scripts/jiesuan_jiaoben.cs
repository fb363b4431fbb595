/*
 * Runs a panel that chushihua squashes to almost nothing. Each frame, Update grows the panel back
 * to full size and then turns left clicks on its tagged buttons into calls on the shared game
 * object.
 */
using System;
using UnityEngine;

[System.Serializable]
public class jiesuan_jiaoben : MonoBehaviour
{
    public youxi_jiaoben youxi;
    public RaycastHit hit;
    public Camera cam;

    public virtual void chushihua()
    {
        // Only width and height restart near zero, keeping z, so Update can replay the grow-in
        // animation.
        this.transform.localScale = (new Vector3(0.001f,0.001f,this.transform.localScale.z));
    }

    public virtual void shubiao_zhixing()
    {
        // The ray is cast from the panel's child camera and reaches up to 1000 units. Hits on
        // colliders not tagged "jiesuan" are ignored.
        if ((Input.GetMouseButtonDown(0) && Physics.Raycast(cam.ScreenPointToRay(Input.mousePosition), out this.hit, 1000)))
        {
            if ((hit.collider.tag != "jiesuan")) return;
            switch (hit.collider.gameObject.name)
            {
                case "fanhuizhucaidan_anniu":
                    youxi.qingkong();
                    youxi.uigongneng.zhixing("kaishicaidan");
                    youxi.qiehuanbgm(1);
                    break;
                case "jixuyouxi_anniu":
                    youxi.uigongneng.zhixing("jinru_saoleijiemian");
                    break;
            }
        }
    }

    public virtual void Update()
    {
        if ((gameObject.transform.localScale.x < 1))
        {
            // Growing by 0.03 per frame from 0.001 takes 34 frames to pass 1, ending at 1.021,
            // slightly over full size.
            gameObject.transform.localScale = (new Vector3((gameObject.transform.localScale.x + 0.03f),(gameObject.transform.localScale.y + 0.03f),gameObject.transform.localScale.z));
        }
        this.shubiao_zhixing();
    }

    public virtual void Main()
    {
        this.youxi = (youxi_jiaoben) GameObject.Find("youxi").GetComponent("youxi_jiaoben");
        this.cam = this.transform.FindChild("Camera").GetComponent(typeof (Camera)) as Camera;
    }

    public jiesuan_jiaoben()
    {
    }
}
