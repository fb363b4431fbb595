using System;
using UnityEngine;

[Serializable]
public class pengzhuang_jiaoben : MonoBehaviour {
    public youxi_jiaoben youxi;
    public virtual void OnTriggerStay(Collider collider) {
        bool bm = true;
        if (youxi.zanting == bm) return;
        string a = tag;
        string b, c;
        if (a == "diren") {
            b = collider.tag;
            if (b == "zidan") {
                if (((shuxing_jiaoben)GetComponentInParent(typeof(shuxing_jiaoben))).wuxiao < 0 && ((shuxing_jiaoben)collider.GetComponentInParent(typeof(shuxing_jiaoben))).wuxiao < 0) if (!(((shuxing_jiaoben)collider.GetComponentInParent(typeof(shuxing_jiaoben))).daxiao <= 50)) {
                    ((shuxing_jiaoben)GetComponentInParent(typeof(shuxing_jiaoben))).shouji(((shuxing_jiaoben)collider.GetComponentInParent(typeof(shuxing_jiaoben))).gongjili, transform.position.x, transform.position.y);
                    ((shuxing_jiaoben)collider.GetComponentInParent(typeof(shuxing_jiaoben))).shouji(((shuxing_jiaoben)GetComponentInParent(typeof(shuxing_jiaoben))).gongjili, transform.position.x, transform.position.y);
                }  else {
                    ((shuxing_jiaoben)GetComponentInParent(typeof(shuxing_jiaoben))).shouji(((shuxing_jiaoben)collider.GetComponentInParent(typeof(shuxing_jiaoben))).gongjili, transform.position.x, transform.position.y);
                    ((shuxing_jiaoben)collider.GetComponentInParent(typeof(shuxing_jiaoben))).shouji(((shuxing_jiaoben)GetComponentInParent(typeof(shuxing_jiaoben))).gongjili, collider.transform.position.x, collider.transform.position.y);
                }
            } else if (b == "zidan2") if (((shuxing_jiaoben)GetComponentInParent(typeof(shuxing_jiaoben))).wuxiao < 0 && ((shuxing_jiaoben)collider.GetComponentInParent(typeof(shuxing_jiaoben))).wuxiao < 0)if (!(((shuxing_jiaoben)collider.GetComponentInParent(typeof(shuxing_jiaoben))).daxiao <= 50)) {
                ((shuxing_jiaoben)GetComponentInParent(typeof(shuxing_jiaoben))).shouji(((shuxing_jiaoben)collider.GetComponentInParent(typeof(shuxing_jiaoben))).gongjili, transform.position.x, transform.position.y);
                ((shuxing_jiaoben)collider.GetComponentInParent(typeof(shuxing_jiaoben))).shouji(((shuxing_jiaoben)GetComponentInParent(typeof(shuxing_jiaoben))).gongjili, transform.position.x, transform.position.y);
            }  else {
                ((shuxing_jiaoben)GetComponentInParent(typeof(shuxing_jiaoben))).shouji(((shuxing_jiaoben)collider.GetComponentInParent(typeof(shuxing_jiaoben))).gongjili, transform.position.x, transform.position.y);
                ((shuxing_jiaoben)collider.GetComponentInParent(typeof(shuxing_jiaoben))).shouji(((shuxing_jiaoben)GetComponentInParent(typeof(shuxing_jiaoben))).gongjili, collider.transform.position.x, collider.transform.position.y);
            }
        }  else if (a == "zidan2") {
            c = collider.tag;
            if (c == "danmu") if (!(((shuxing_jiaoben)collider.GetComponentInParent(typeof(shuxing_jiaoben))).daxiao <= 50)) {
                ((shuxing_jiaoben)GetComponentInParent(typeof(shuxing_jiaoben))).shouji(((shuxing_jiaoben)collider.GetComponentInParent(typeof(shuxing_jiaoben))).gongjili, transform.position.x, transform.position.y);
                ((shuxing_jiaoben)collider.GetComponentInParent(typeof(shuxing_jiaoben))).shouji(((shuxing_jiaoben)GetComponentInParent(typeof(shuxing_jiaoben))).gongjili, transform.position.x, transform.position.y);
            } else {
                ((shuxing_jiaoben)GetComponentInParent(typeof(shuxing_jiaoben))).shouji(((shuxing_jiaoben)collider.GetComponentInParent(typeof(shuxing_jiaoben))).gongjili, transform.position.x, transform.position.y);
                ((shuxing_jiaoben)collider.GetComponentInParent(typeof(shuxing_jiaoben))).shouji(((shuxing_jiaoben)GetComponentInParent(typeof(shuxing_jiaoben))).gongjili, collider.transform.position.x, collider.transform.position.y);
            }
        } else if (a == "juese") {
        }
    }

    public virtual void Main() {
        youxi = (youxi_jiaoben)GameObject.Find("youxi").GetComponent("youxi_jiaoben");
    }
}
