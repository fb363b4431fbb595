/*
 * Animates one floating text label that pops out, drifts, shrinks and then hides.
 * chushihuadongtaiwenzi writes the text to a content child and a shadow child, places and scales
 * the object, and sets a random sideways speed and a fixed upward speed, both scaled by size.
 * Update moves it, shrinks it and pulls it down each frame until its frame budget runs out, then
 * calls dongtaiwenzi_xiaoshi. Main must run first so that both children are found.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using Boo.Lang.Runtime.DynamicDispatching;

[System.Serializable]
public class dongtaiwenzi_jiaoben : MonoBehaviour
{
    public youxi_jiaoben youxi;

    public int dongtaiwenzi_hp;
    public bool dongtaiwenzi_cunzai;
    public GameObject dongtaiwenzi_neirong;
    public GameObject dongtaiwenzi_yingzi;
    public float daxiao;
    public float sudu_x;
    public float sudu_y;

    public virtual int r(int r1, int r2)
    {
        return UnityEngine.Random.Range(r1, (r2 + 1));
    }
    public virtual void chushihuadongtaiwenzi(float X, float Y, string neirong, float daxiao)
    {
        dongtaiwenzi_cunzai = (true);
        // hp counts Update frames: starting from 30, the label hides once hp falls below 0, on the
        // 31st frame.
        dongtaiwenzi_hp = (30);
        dongtaiwenzi_neirong.SetActive(true);
        dongtaiwenzi_yingzi.SetActive(true);
        ((TextMesh)(dongtaiwenzi_neirong.GetComponent(typeof(TextMesh)))).text = (System.String.Empty + neirong);
        ((TextMesh)(dongtaiwenzi_yingzi.GetComponent(typeof(TextMesh)))).text = (((TextMesh)(dongtaiwenzi_neirong.GetComponent(typeof(TextMesh)))).text);
        Vector3 weizhi = transform.position;
        weizhi.x = X;
        weizhi.y = Y;
        transform.position = weizhi;
        this.daxiao = daxiao;
        // For daxiao 1, sudu_x is one of -0.05..0.05 in 0.01 steps and sudu_y starts at 0.03.
        sudu_x = ((r(-(5), 5) * daxiao) * 0.01f);
        sudu_y = ((3 * daxiao) * 0.01f);
        Vector3 suofang = transform.localScale;
        suofang.x = daxiao;
        suofang.y = daxiao;
        transform.localScale = suofang;
        Vector3 yingziweizhi = dongtaiwenzi_yingzi.transform.localPosition;
        yingziweizhi.z = ((daxiao / 1000));
        dongtaiwenzi_yingzi.transform.localPosition = yingziweizhi;
        ((TextMesh)(dongtaiwenzi_neirong.GetComponent(typeof(TextMesh)))).color = new Color(1, 1, 1);
    }
    public virtual void dongtaiwenzi_xiaoshi()
    {
        // Guarded by cunzai, so a repeat call does nothing.
        if (dongtaiwenzi_cunzai)
        {
            dongtaiwenzi_cunzai = (false);
            ((TextMesh)(dongtaiwenzi_neirong.GetComponent(typeof(TextMesh)))).text = (System.String.Empty);
            ((TextMesh)(dongtaiwenzi_yingzi.GetComponent(typeof(TextMesh)))).text = (((TextMesh)(dongtaiwenzi_neirong.GetComponent(typeof(TextMesh)))).text);
            dongtaiwenzi_neirong.SetActive(false);
            dongtaiwenzi_yingzi.SetActive(false);
        }
    }
    public virtual void Update()
    {
        if (dongtaiwenzi_cunzai)
        {
            Vector3 weizhi = transform.position;
            weizhi.x = (weizhi.x + sudu_x);
            weizhi.y = (weizhi.y + sudu_y);
            transform.position = weizhi;
            Vector3 suofang = transform.localScale;
            // Shrinking 2% per frame leaves about 0.55 of the start scale after 30 frames.
            suofang.x = ((suofang.x * 0.98f));
            suofang.y = ((suofang.y * 0.98f));
            transform.localScale = suofang;
            sudu_x = ((sudu_x * 0.95f));
            // For daxiao 1, the rise of 0.03 per frame is used up after 15 frames, after which the
            // text sinks.
            sudu_y = (sudu_y - (daxiao * 0.002f));
            dongtaiwenzi_hp--;
            if ((dongtaiwenzi_hp < 0))
            {
                this.dongtaiwenzi_xiaoshi();
            }
        }
    }
    public virtual void Main()
    {

        youxi = ((youxi_jiaoben)(GameObject.Find("youxi").GetComponent("youxi_jiaoben")));

        // Overwritten with 30 by each chushihuadongtaiwenzi call.
        dongtaiwenzi_hp = (50);
        dongtaiwenzi_cunzai = (false);
        dongtaiwenzi_neirong = (gameObject.transform.FindChild("dongtaiwenzi_neirong").gameObject);
        dongtaiwenzi_yingzi = (gameObject.transform.FindChild("dongtaiwenzi_yingzi").gameObject);
    }
}
