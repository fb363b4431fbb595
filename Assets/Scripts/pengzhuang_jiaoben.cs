/*
 * Applies mutual damage between overlapping objects on every frame that their trigger stays in
 * contact, except while youxi.zanting is set. The pairing is decided by tags: "diren" against
 * "zidan" or "zidan2", and "zidan2" against "danmu". Each side calls shouji on its parent
 * shuxing_jiaoben with the other side's gongjili. When the other side's daxiao exceeds 50, both
 * hits report this object's position; otherwise each side reports its own position.
 */
using System;
using UnityEngine;

[Serializable]
public class pengzhuang_jiaoben : MonoBehaviour {
    public youxi_jiaoben youxi;
    public virtual void OnTriggerStay(Collider collider) {
        // Pausing stops all damage exchange.
        if (youxi.zanting) return;
        string ziji_tag = tag;
        string duifang_tag;
        // The tag on this object picks the branch; "juese" and untagged objects do nothing.
        if (ziji_tag == "diren") {
            duifang_tag = collider.tag;
            if (duifang_tag == "zidan") {
                // The else binds to the inner daxiao test, so when either side's wuxiao is zero or
                // more, neither branch runs and no damage is dealt. The "zidan2" case below
                // follows the same pattern.
                if (((shuxing_jiaoben)GetComponentInParent(typeof(shuxing_jiaoben))).wuxiao < 0 && ((shuxing_jiaoben)collider.GetComponentInParent(typeof(shuxing_jiaoben))).wuxiao < 0) if (!(((shuxing_jiaoben)collider.GetComponentInParent(typeof(shuxing_jiaoben))).daxiao <= 50)) {
                    ((shuxing_jiaoben)GetComponentInParent(typeof(shuxing_jiaoben))).shouji(((shuxing_jiaoben)collider.GetComponentInParent(typeof(shuxing_jiaoben))).gongjili, transform.position.x, transform.position.y);
                    ((shuxing_jiaoben)collider.GetComponentInParent(typeof(shuxing_jiaoben))).shouji(((shuxing_jiaoben)GetComponentInParent(typeof(shuxing_jiaoben))).gongjili, transform.position.x, transform.position.y);
                }  else {
                    ((shuxing_jiaoben)GetComponentInParent(typeof(shuxing_jiaoben))).shouji(((shuxing_jiaoben)collider.GetComponentInParent(typeof(shuxing_jiaoben))).gongjili, transform.position.x, transform.position.y);
                    ((shuxing_jiaoben)collider.GetComponentInParent(typeof(shuxing_jiaoben))).shouji(((shuxing_jiaoben)GetComponentInParent(typeof(shuxing_jiaoben))).gongjili, collider.transform.position.x, collider.transform.position.y);
                }
            } else if (duifang_tag == "zidan2") if (((shuxing_jiaoben)GetComponentInParent(typeof(shuxing_jiaoben))).wuxiao < 0 && ((shuxing_jiaoben)collider.GetComponentInParent(typeof(shuxing_jiaoben))).wuxiao < 0)if (!(((shuxing_jiaoben)collider.GetComponentInParent(typeof(shuxing_jiaoben))).daxiao <= 50)) {
                ((shuxing_jiaoben)GetComponentInParent(typeof(shuxing_jiaoben))).shouji(((shuxing_jiaoben)collider.GetComponentInParent(typeof(shuxing_jiaoben))).gongjili, transform.position.x, transform.position.y);
                ((shuxing_jiaoben)collider.GetComponentInParent(typeof(shuxing_jiaoben))).shouji(((shuxing_jiaoben)GetComponentInParent(typeof(shuxing_jiaoben))).gongjili, transform.position.x, transform.position.y);
            }  else {
                ((shuxing_jiaoben)GetComponentInParent(typeof(shuxing_jiaoben))).shouji(((shuxing_jiaoben)collider.GetComponentInParent(typeof(shuxing_jiaoben))).gongjili, transform.position.x, transform.position.y);
                ((shuxing_jiaoben)collider.GetComponentInParent(typeof(shuxing_jiaoben))).shouji(((shuxing_jiaoben)GetComponentInParent(typeof(shuxing_jiaoben))).gongjili, collider.transform.position.x, collider.transform.position.y);
            }
        }  else if (ziji_tag == "zidan2") {
            duifang_tag = collider.tag;
            // Unlike the "diren" branch, this pairing has no wuxiao check.
            if (duifang_tag == "danmu") if (!(((shuxing_jiaoben)collider.GetComponentInParent(typeof(shuxing_jiaoben))).daxiao <= 50)) {
                ((shuxing_jiaoben)GetComponentInParent(typeof(shuxing_jiaoben))).shouji(((shuxing_jiaoben)collider.GetComponentInParent(typeof(shuxing_jiaoben))).gongjili, transform.position.x, transform.position.y);
                ((shuxing_jiaoben)collider.GetComponentInParent(typeof(shuxing_jiaoben))).shouji(((shuxing_jiaoben)GetComponentInParent(typeof(shuxing_jiaoben))).gongjili, transform.position.x, transform.position.y);
            } else {
                ((shuxing_jiaoben)GetComponentInParent(typeof(shuxing_jiaoben))).shouji(((shuxing_jiaoben)collider.GetComponentInParent(typeof(shuxing_jiaoben))).gongjili, transform.position.x, transform.position.y);
                ((shuxing_jiaoben)collider.GetComponentInParent(typeof(shuxing_jiaoben))).shouji(((shuxing_jiaoben)GetComponentInParent(typeof(shuxing_jiaoben))).gongjili, collider.transform.position.x, collider.transform.position.y);
            }
        } else if (ziji_tag == "juese") {
        }
    }

    /// <summary>
    /// Caches the game controller that OnTriggerStay reads for the pause flag.
    /// </summary>
    public virtual void Main() {
        youxi = (youxi_jiaoben)GameObject.Find("youxi").GetComponent("youxi_jiaoben");
    }
}
